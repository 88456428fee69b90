/*
 * Groups a curtain wall's plates and members into flat structural faces, and holds the
 * parent-space and proxy data that go with the wall. MakeStructFaces reads _plateAry and
 * _memberAry and picks a level plate as a seed line. It then merges every still-unused plate and
 * member that passes a distance test against that line, and appends one two-point face and one
 * height per group to _structFaceAry and _structHeightAry. Those two lists are only ever appended
 * to, so calling the method twice doubles their entries. GetBuzaiName picks a display name from
 * Name or from a property value.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZENSARA
{
    /// <summary>
    /// Curtain wall line element. Its list fields start empty rather than null, but every setter
    /// accepts any list, null included.
    /// </summary>
    [System.Serializable]
    public class CurtainWall : BuiLine
    {

        #region メンバー変数
     
        private System.Collections.Generic.List<BuildingElementProxy> _buildingElementProxyAry = new System.Collections.Generic.List<BuildingElementProxy>();

        public List<BuildingElementProxy> BuildingElementProxyAry
        {
            get { return _buildingElementProxyAry; }
            set { _buildingElementProxyAry = value; }
        }
        
        private System.Collections.Generic.List<ZENSARA.SweptSolid> _spaceConnectionCordinatesAry = new System.Collections.Generic.List<ZENSARA.SweptSolid>();
        public System.Collections.Generic.List<SweptSolid> SpaceConnectionCordinatesAry
        {
            get { return _spaceConnectionCordinatesAry; }
            set { _spaceConnectionCordinatesAry = value; }
        }

        /// <summary>
        /// Untyped list read by MakeStructFaces, which casts each entry to Plate, so an entry of
        /// any other type throws InvalidCastException there. Each plate needs at least two points
        /// in CordinatesPoly.PointAry.
        /// </summary>
        private System.Collections.ArrayList _plateAry = new System.Collections.ArrayList();
        /// <summary>
        /// Same contract as _plateAry, except that each entry is cast to Member.
        /// </summary>
        private System.Collections.ArrayList _memberAry = new System.Collections.ArrayList();
        /// <summary>
        /// Output of MakeStructFaces: one two-point line per merged group, with both points at the
        /// group's lowest Z.
        /// </summary>
        private System.Collections.Generic.List<PolyPoints> _structFaceAry = new System.Collections.Generic.List<PolyPoints>();
        /// <summary>
        /// Kept in step with _structFaceAry: entry i is the top Z minus the bottom Z of the group
        /// that produced face i.
        /// </summary>
        private System.Collections.Generic.List<double> _structHeightAry = new System.Collections.Generic.List<double>();
        public System.Collections.ArrayList PlateAry
        {
            get { return _plateAry; }
            set { _plateAry = value; }
        }
        public System.Collections.ArrayList MemberAry
        {
            get { return _memberAry; }
            set { _memberAry = value; }
        }
        public System.Collections.Generic.List<PolyPoints> StructFaceAry
        {
            get { return _structFaceAry; }
            set { _structFaceAry = value; }
        }
        public System.Collections.Generic.List<double> StructHeightAry
        {
            get { return _structHeightAry; }
            set { _structHeightAry = value; }
        }

        #region カーテンウォールの親になる階情報　追加　2020/01/22

        /// <summary>
        /// Parent-space fields. No method in this class reads or fills them, so the code that sets
        /// them must keep them consistent.
        /// </summary>
        private System.Collections.Generic.List<Space> _parentSpaceAry = new System.Collections.Generic.List<Space>();
        private System.Collections.Generic.List<int> _parentSpaceBuiNoAry = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> _parentSpaceCordinatesNoAry = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<SweptSolid> _parentSpaceConnectionCordinates = new System.Collections.Generic.List<SweptSolid>();
        private System.Collections.Generic.List<int> _parentSpaceStructIndexAry = new System.Collections.Generic.List<int>();

        public System.Collections.Generic.List<Space> ParentSpaceAry
        {
            get { return _parentSpaceAry; }
            set { _parentSpaceAry = value; }
        }
        public System.Collections.Generic.List<int> ParentSpaceBuiNoAry
        {
            get { return _parentSpaceBuiNoAry; }
            set { _parentSpaceBuiNoAry = value; }
        }
        public System.Collections.Generic.List<int> ParentSpaceCordinatesNoAry
        {
            get { return _parentSpaceCordinatesNoAry; }
            set { _parentSpaceCordinatesNoAry = value; }
        }
        public System.Collections.Generic.List<SweptSolid> ParentSpaceConnectionCordinates
        {
            get { return _parentSpaceConnectionCordinates; }
            set { _parentSpaceConnectionCordinates = value; }
        }
        public System.Collections.Generic.List<int> ParentSpaceStructIndexAry
        {
            get { return _parentSpaceStructIndexAry; }
            set { _parentSpaceStructIndexAry = value; }
        }
        #endregion

        #endregion

    /// <summary>
    /// Builds faces in repeated passes. Each pass takes the first unused level plate as a seed and
    /// sweeps all unused plates, then all unused members, once against the seed line as it grows;
    /// it then emits one face. It ends when no unused level plate is left, so each pass marks at
    /// least its seed, and the loop runs at most once per plate plus one final empty pass.
    /// </summary>
    public bool MakeStructFaces()
        {
            bool x = false;
            // Usage flag per plate: 0 means unused, 1 means taken as a seed or merged. A plate is
            // never placed in two faces.
            int[] y = new int[_plateAry.Count];
            for (int a = 0; a < (y.Count());a++)
            {
                y[a] = 0;
            }
            // Usage flag per member, with the same meaning; members are only merged and are never
            // used as seeds.
            int[] by = new int[_memberAry.Count];
            for (int c = 0; c < (by.Count());c++)
            {
                by[c] = 0;
            }
            // Index of this pass's seed plate. If it is still -1 after the search, the while loop
            // ends.
            int cy = 0;
            // Running bottom Z (@do) and top Z (ea) of the current group; both are reset from the
            // seed at the start of each group.
            double @do = 0d;
            double ea = 0d;
            // Current plan line of the group as x0, y0, x1, y1. Merges can move either end, and
            // later candidates are tested against the moved line.
            double[] hs = new double[4];
            while (cy != -1)
            {
                cy = -1;
                for (int ht = 0; ht < (y.Count());ht++)
                {
                    //'_plateAryはオブジェクト
                    if (y[ht] == 0)
                    {
                        Plate hu = (Plate)_plateAry[ht]; //'オブジェクトから座標へ
                        //'Z座標が一致のみ使用する
                        if (System.Math.Abs(hu.CordinatesPoly.PointAry[0].Z - hu.CordinatesPoly.PointAry[1].Z) < 0.01)
                        {
                            // Only plates whose first two points share Z within 0.01 can seed. A
                            // sloped plate can only be merged, and one that never matches a seed
                            // ends up in no face.
                            hs[0] = hu.CordinatesPoly.PointAry[0].X;
                            hs[1] = hu.CordinatesPoly.PointAry[0].Y;
                            hs[2] = hu.CordinatesPoly.PointAry[1].X;
                            hs[3] = hu.CordinatesPoly.PointAry[1].Y;
                            @do = hu.CordinatesPoly.PointAry[0].Z;
                            // The seed's top is its base Z plus its Height; for example, Z 100 and
                            // Height 200 give ea 300.
                            ea = hu.CordinatesPoly.PointAry[0].Z + hu.Height;
                            y[ht] = 1;
                            cy = ht;
                            // Stops at the first eligible plate, so seeds are taken in list order.
                            break;
                        }
                    }
                }
                // No seed means no unused level plate remains; no face is added and the while
                // condition fails.
                if (cy >= 0)
                {
                    for (int hv = 0; hv < (y.Count());hv++)
                    {
                        //'_plateAryはオブジェクト
                        if (y[hv] == 0)
                        {
                            Plate hw = (Plate)_plateAry[hv]; //'オブジェクトから座標へ
                            // Each candidate's first two points are passed with the seed line to
                            // MtFootLine, and MtDist measures from each point to the point
                            // returned for it.
                            ZENSARA.CADCalc.MtFootLineReturn MtFootLine = CADCalc.MtFootLine(hs[0], hs[1], hs[2], hs[3], hw.CordinatesPoly.PointAry[0].X, hw.CordinatesPoly.PointAry[0].Y);
                            ZENSARA.CADCalc.MtFootLineReturn MtFootLine2 = CADCalc.MtFootLine(hs[0], hs[1], hs[2], hs[3], hw.CordinatesPoly.PointAry[1].X, hw.CordinatesPoly.PointAry[1].Y);
                            double MtDist = CADCalc.MtDist(hw.CordinatesPoly.PointAry[0].X, hw.CordinatesPoly.PointAry[0].Y, MtFootLine.X, MtFootLine.Y);
                            double MtDist2 = CADCalc.MtDist(hw.CordinatesPoly.PointAry[1].X, hw.CordinatesPoly.PointAry[1].Y, MtFootLine2.X, MtFootLine2.Y);
                            // Merges only when both distances agree within 0.01 and the first is
                            // below 500. A candidate that fails here is not tested again against
                            // this group, even if the line grows later in the pass.
                            if ((System.Math.Abs(MtDist - MtDist2) < 0.01) && (MtDist < 500d))
                            {
                                //頂点高さの更新
                                if (@do > hw.CordinatesPoly.PointAry[0].Z)
                                {
                                    // Lowers the bottom to the lowest candidate endpoint Z. Height
                                    // is never subtracted, so bottoms come from point Zs only.
                                    @do = hw.CordinatesPoly.PointAry[0].Z;
                                }
                                if (@do > hw.CordinatesPoly.PointAry[1].Z)
                                {
                                    @do = hw.CordinatesPoly.PointAry[1].Z;
                                }
                                if (ea < hw.CordinatesPoly.PointAry[0].Z)
                                {
                                    ea = hw.CordinatesPoly.PointAry[0].Z;
                                }
                                if (ea < hw.CordinatesPoly.PointAry[1].Z)
                                {
                                    ea = hw.CordinatesPoly.PointAry[1].Z;
                                }
                                // A level candidate raises the top to its Z plus its Height; a
                                // sloped one contributes only its endpoint Zs.
                                if (System.Math.Abs(hw.CordinatesPoly.PointAry[0].Z - hw.CordinatesPoly.PointAry[1].Z) < 0.01)
                                {
                                    double t1 = hw.CordinatesPoly.PointAry[0].Z + hw.Height;
                                    if (ea < t1)
                                    {
                                        ea = t1;
                                    }
                                }
                                // When MtFootLine reports Return 1, the returned point replaces
                                // one end of the line. It replaces the end hs[2], hs[3] when
                                // MtVectInn of the line vector and the vector from hs[0], hs[1] to
                                // that point is positive, and the start otherwise.
                                if (MtFootLine.Return == 1)
                                {
                                    double OrgInnerV0 = hs[2] - hs[0];
                                    double OrgInnerV1 = hs[3] - hs[1];
                                    double InnerV0 = MtFootLine.X - hs[0];
                                    double InnerV1 = MtFootLine.Y - hs[1];
                                    if (CADCalc.MtVectInn(OrgInnerV0, OrgInnerV1, InnerV0, InnerV1) > 0d)
                                    {
                                        hs[2] = MtFootLine.X;
                                        hs[3] = MtFootLine.Y;
                                    }
                                    else
                                    {
                                        hs[0] = MtFootLine.X;
                                        hs[1] = MtFootLine.Y;
                                    }
                                }
                                // Runs after the first update, so the line vector here already
                                // includes any move made for the first point.
                                if (MtFootLine2.Return == 1)
                                {
                                    double OrgInnerV0 = hs[2] - hs[0];
                                    double OrgInnerV1 = hs[3] - hs[1];
                                    double InnerV0 = MtFootLine2.X - hs[0];
                                    double InnerV1 = MtFootLine2.Y - hs[1];
                                    if (CADCalc.MtVectInn(OrgInnerV0, OrgInnerV1, InnerV0, InnerV1) > 0d)
                                    {
                                        hs[2] = MtFootLine2.X;
                                        hs[3] = MtFootLine2.Y;
                                    }
                                    else
                                    {
                                        hs[0] = MtFootLine2.X;
                                        hs[1] = MtFootLine2.Y;
                                    }
                                }
                                // Marked only when merged. A plate that fails the test stays
                                // unused and may seed, or join, a later group.
                                y[hv] = 1;
                            }
                        }
                    }
                    //'部材は梁なので、上記プレート構造体になる曲面かも知れないので同じ必要がある
                    for (int ik = 0; ik < (by.Count());ik++)
                    {
                        // Members go through the same test and merge as plates, after all plates,
                        // against the line as the plates left it. An unmatched member stays unused
                        // and is tried again by later seeds.
                        if (by[ik] == 0)
                        {
                            Member il = (Member)_memberAry[ik]; //'オブジェクトから座標へ
                            ZENSARA.CADCalc.MtFootLineReturn MtFootLine03 = CADCalc.MtFootLine(hs[0], hs[1], hs[2], hs[3], il.CordinatesPoly.PointAry[0].X, il.CordinatesPoly.PointAry[0].Y);
                            ZENSARA.CADCalc.MtFootLineReturn MtFootLine04 = CADCalc.MtFootLine(hs[0], hs[1], hs[2], hs[3], il.CordinatesPoly.PointAry[1].X, il.CordinatesPoly.PointAry[1].Y);
                            double MtDist3 = CADCalc.MtDist(il.CordinatesPoly.PointAry[0].X, il.CordinatesPoly.PointAry[0].Y, MtFootLine03.X, MtFootLine03.Y);
                            double MtDist4 = CADCalc.MtDist(il.CordinatesPoly.PointAry[1].X, il.CordinatesPoly.PointAry[1].Y, MtFootLine04.X, MtFootLine04.Y);
                            if ((System.Math.Abs(MtDist3 - MtDist4) < 0.01) && (MtDist3 < 500d))
                            {
                                if (@do > il.CordinatesPoly.PointAry[0].Z)
                                {
                                    @do = il.CordinatesPoly.PointAry[0].Z;
                                }
                                if (@do > il.CordinatesPoly.PointAry[1].Z)
                                {
                                    @do = il.CordinatesPoly.PointAry[1].Z;
                                }
                                if (ea < il.CordinatesPoly.PointAry[0].Z)
                                {
                                    ea = il.CordinatesPoly.PointAry[0].Z;
                                }
                                if (ea < il.CordinatesPoly.PointAry[1].Z)
                                {
                                    ea = il.CordinatesPoly.PointAry[1].Z;
                                }
                                if (System.Math.Abs(il.CordinatesPoly.PointAry[0].Z - il.CordinatesPoly.PointAry[1].Z) < 0.01)
                                {
                                    // Worked case: with seed ea 300, a level member at Z 150 with
                                    // Height 400 gives t1 550, so ea becomes 550.
                                    double t1 = il.CordinatesPoly.PointAry[0].Z + il.Height;
                                    if (ea < t1)
                                    {
                                        ea = t1;
                                    }
                                }
                                if (MtFootLine03.Return == 1)
                                {
                                    double OrgInnerV0 = hs[2] - hs[0];
                                    double OrgInnerV1 = hs[3] - hs[1];
                                    double InnerV0 = MtFootLine03.X - hs[0];
                                    double InnerV1 = MtFootLine03.Y - hs[1];
                                    if (CADCalc.MtVectInn(OrgInnerV0, OrgInnerV1, InnerV0, InnerV1) > 0d)
                                    {
                                        hs[2] = MtFootLine03.X;
                                        hs[3] = MtFootLine03.Y;
                                    }
                                    else
                                    {
                                        hs[0] = MtFootLine03.X;
                                        hs[1] = MtFootLine03.Y;
                                    }
                                }
                                if (MtFootLine04.Return == 1)
                                {
                                    double OrgInnerV0 = hs[2] - hs[0];
                                    double OrgInnerV1 = hs[3] - hs[1];
                                    double InnerV0 = MtFootLine04.X - hs[0];
                                    double InnerV1 = MtFootLine04.Y - hs[1];
                                    if (CADCalc.MtVectInn(OrgInnerV0, OrgInnerV1, InnerV0, InnerV1) > 0d)
                                    {
                                        hs[2] = MtFootLine04.X;
                                        hs[3] = MtFootLine04.Y;
                                    }
                                    else
                                    {
                                        hs[0] = MtFootLine04.X;
                                        hs[1] = MtFootLine04.Y;
                                    }
                                }
                                by[ik] = 1;
                            }
                        }
                    }
                    // The face is a horizontal two-point line at the group's bottom Z, running
                    // between the final hs ends.
                    PolyPoints iz = new PolyPoints();
                    iz.PointAry = new Point[2];
                    iz.PointAry[0] = new Point();
                    iz.PointAry[0].X = hs[0];
                    iz.PointAry[0].Y = hs[1];
                    iz.PointAry[0].Z = @do;
                    iz.PointAry[1] = new Point();
                    iz.PointAry[1].X = hs[2];
                    iz.PointAry[1].Y = hs[3];
                    iz.PointAry[1].Z = @do;
                    _structFaceAry.Add(iz);
                    // Continuing the example with bottom 100 and top 550, this appends 450 at the
                    // same index as the face above.
                    _structHeightAry.Add(ea - @do);
                }
            }
            return x;
        }
        /// <summary>
        /// Free classification text; an empty string by default.
        /// </summary>
        private string _classification = "";
        public string Classification
        {
            get { return _classification; }
            set { _classification = value; }
        }
        #region GetBuzaiName
        /// <summary>
        /// Returns Name unless Property is non-null and its entry at index 5 has a non-empty Value,
        /// in which case it returns that Value. Property is null-checked before it is indexed, so a
        /// missing Property falls back to Name.
        /// </summary>
        public string GetBuzaiName()
        {
            string _buzaiName = Name;
            // 仕上げ材料の下地名称
            if (Property != null && Property[5].Value != null && Property[5].Value != "")
            {
                _buzaiName = Property[5].Value;
            }
            return _buzaiName;
        }
        #endregion GetBuzaiName
    }
}
