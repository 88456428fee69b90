/*
 * Serializes IFC entities as STEP data lines: each OutPut call appends one line of the form "#n =
 * IFCNAME(...);" to cData and the entity's number to nID, so the two lists grow in step. Container
 * entities write their own line first, naming children by their "#n" numbers, and then call each
 * child's OutPut, so a parent line always comes before its children. Numbers are read from nID
 * fields set elsewhere, and nothing here assigns or checks them, so every entity needs a unique
 * nID before output.
 */
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Holds the STEP instance number that other entities use to reference this one as "#nID". It
    /// stays 0 if never set.
    /// </summary>
    class CBaseID
    {
        public int nID;
    }

    class IfcPerson : CBaseID
    {
        /// <summary>
        /// "$" is the STEP unset value. These fields are inserted raw, so any real value must
        /// already be in STEP syntax, such as a quoted string.
        /// </summary>
        public string Id = "$";
        public string FamilyName = "";
        public string GivenName = "$";
        public string MiddleNames = "$";
        public string PrefixTitles = "$";
        public string SuffixTitles = "$";
        public string Roles = "$";
        public string Addresses = "$";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            // Only FamilyName is quoted here, with each ' doubled as STEP escaping requires; for
            // example, O'Neil is written as 'O''Neil'.
            cData.Add("#" + this.nID + " = IFCPERSON(" + Id + ",'" + FamilyName.Replace("'", "''") + "'," + GivenName + "," + MiddleNames + "," + PrefixTitles + "," + SuffixTitles + "," + Roles + "," + Addresses + ");");
            nID.Add(this.nID);
        }
    }

    class IfcOrganization : CBaseID
    {
        public string Id = "$";
        public string Name = "ElneVo";
        public string Description = "$";
        public string Roles = "$";
        public string Addresses = "$";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            // Name is wrapped in quotes, while the other attributes are inserted raw.
            cData.Add("#" + this.nID + " = IFCORGANIZATION(" + Id + ",'" + Name + "'," + Description + "," + Roles + "," + Addresses + ");");
            nID.Add(this.nID);
        }
    }

    class IfcUnitAssignment : CBaseID
    {
        public List<string> Units = new List<string>();
        public List<IfcSIUnit> SiUnit = new List<IfcSIUnit>();
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            List<object> tmpAry = new List<object>(SiUnit);
            string tmpStr = "";
            // IFCCmd.getIDs builds the reference list from SiUnit, and each unit's own line is
            // written after this one.
            tmpStr = "#" + this.nID + " = IFCUNITASSIGNMENT(" + IFCCmd.getIDs(tmpAry) + ");";
            cData.Add(tmpStr);
            nID.Add(this.nID);
            foreach (IfcSIUnit clsSiUnit in SiUnit)
            {
                clsSiUnit.OutPut(ref cData, ref nID);
            }
        }
    }
    class IfcSIUnit : CBaseID
    {
        public string UnitType = "";
        public string Prefix = "";
        public string Name = "";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            // The asterisk fills the Dimensions attribute, which IFC derives for SI units and STEP
            // writes as *. UnitType, Prefix and Name are inserted raw, so they must already be
            // STEP enum values or $.
            tmpStr = "#" + this.nID + " = IFCSIUNIT(*," + UnitType + "," + Prefix + "," + Name + ");";
            cData.Add(tmpStr);
            nID.Add(this.nID);
        }

    }

    class IfcCartesianPoint : CBaseID
    {
        public string Coordinates = "";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            tmpStr = "#" + this.nID + " = IFCCARTESIANPOINT(" + Coordinates + ");";
            cData.Add(tmpStr);
            nID.Add(this.nID);
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy that keeps the same nID, so give the copy a new nID
        /// before OutPut, or two lines will share one number.
        /// </summary>
        public IfcCartesianPoint Clone()
        {
            IfcCartesianPoint cln = new IfcCartesianPoint();
            cln = (IfcCartesianPoint)this.MemberwiseClone();
            return cln;
        }

    }

    class IfcDirection : CBaseID
    {
        public string DirectionRatios = "";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            tmpStr = "#" + this.nID + " = IFCDIRECTION(" + DirectionRatios + ");";
            cData.Add(tmpStr);
            nID.Add(this.nID);
        }
    }

    class IfcPostalAddress : CBaseID
    {
        public string Purpose = "";
        public string Description = "";
        public string UserDefinedPurpose = "";
        public string InternalLocation = "";
        public string AddressLines = "";
        public string PostalBox = "";
        public string Town = "";
        public string Region = "";
        public string PostalCode = "";
        public string Country = "";
        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            tmpStr = "#" + this.nID + " = IFCPOSTALADDRESS($,'','','',(''," + "''" + "," + "''" + "),'','','','','');";
            cData.Add(tmpStr);
            nID.Add(this.nID);
        }

    }

    class IfcProductDefinitionShape : CBaseID
    {
        public string Name = "$";
        public string Description = "$";
        public IfcShapeRepresentation Representations = new IfcShapeRepresentation();

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            // Exactly one representation is written, as the one-item list (#n), and its lines
            // follow this one.
            tmpStr = "#" + this.nID + " = IFCPRODUCTDEFINITIONSHAPE(" + Name + "," + Description + ",(#" + Representations.nID + "));";
            cData.Add(tmpStr);
            nID.Add(this.nID);
            Representations.OutPut(ref cData, ref nID);
        }

    }

    class IfcOpenShell : CBaseID
    {
        /// <summary>
        /// The shell always writes exactly two faces. Both slots start as null and must be filled
        /// before OutPut, or reading nID throws NullReferenceException.
        /// </summary>
        public IfcFace[] CfsFaces = new IfcFace[2];

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string tmpStr = "";
            tmpStr = "#" + this.nID + " = IFCOPENSHELL((#" + CfsFaces[0].nID + ",#" + CfsFaces[1].nID + "));";
            cData.Add(tmpStr);
            nID.Add(this.nID);

            CfsFaces[0].OutPut(ref cData, ref nID);
            CfsFaces[1].OutPut(ref cData, ref nID);

        }
    }

    class IfcClosedShell : CBaseID
    {
        public List<IfcFace2> IfcFaces = new List<IfcFace2>();

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            List<object> tmpAry = new List<object>(IfcFaces);
            string tmpStr = "";
            // IFCCmd.getIDs builds the face references, and the faces are then written after the
            // shell's line in list order.
            tmpStr = "#" + this.nID + " = IFCCLOSEDSHELL(" + IFCCmd.getIDs(tmpAry) + ");";
            cData.Add(tmpStr);
            nID.Add(this.nID);
            foreach (IfcFace2 clsCommonFunc in IfcFaces)
            {
                clsCommonFunc.OutPut(ref cData, ref nID);
            }
        }

    }

}
