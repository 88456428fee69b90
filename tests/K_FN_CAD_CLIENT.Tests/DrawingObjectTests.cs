using System;
using System.ComponentModel;
using K_FN_CAD_CLIENT;
using Xunit;

namespace K_FN_CAD_CLIENT.Tests
{
    public class DrawingObjectTests
    {
        internal static DrawObjController NewDrawing(AxCADBuilderLib.AxCADBuilder ocx = null)
        {
            ocx = ocx ?? new AxCADBuilderLib.AxCADBuilder();
            ((ISupportInitialize)ocx).BeginInit();
            ((ISupportInitialize)ocx).EndInit();
            ocx.CreateControl();
            return new DrawObjController() { DrawCtrl = ocx };
        }

        [Fact]
        public void RoomObject_KeepsItsAttributesInTheRoomGroup()
        {
            DrawObjController ctrl = NewDrawing();
            ctrl.SetCurrentGroup("R-3");
            int elm = ctrl.AddLine(0, 0, 4000, 0);
            ctrl.SetCurrentGroup("");

            RoomObject room = new RoomObject(ctrl);
            Assert.True(room.LoadData(elm));
            Assert.Equal("R-3", room.GroupName);
            Assert.Equal(3, room.RoomID);
            room.RoomName = "居間";
            room.AreaSize = 12.5;
            room.FormulaArea = "2.50*5.00";
            room.CeilingHeight = 2400;
            room.StartFloor = "1F";
            Assert.True(room.SaveData());

            RoomObject again = new RoomObject(ctrl);
            Assert.True(again.LoadData(elm));
            Assert.Equal("居間", again.RoomName);
            Assert.Equal(12.5, again.AreaSize);
            Assert.Equal("2.50*5.00", again.FormulaArea);
            Assert.Equal(2400, again.CeilingHeight);
            Assert.Equal("1F", again.StartFloor);
        }

        [Fact]
        public void CreateTriangleElms_TurnsAThreePointRoomPolygonIntoOneTriangle()
        {
            DrawObjController ctrl = NewDrawing();
            ctrl.SetCurrentGroup("R-1");
            ctrl.AddPoly(3, new[] { 0.0, 4000, 0 }, new[] { 0.0, 0, 3000 });
            ctrl.SetCurrentGroup("");

            int count = 0;
            int[] triangles = null;
            Assert.True(CreateTriangleFunc.CreateTriangleElms(ctrl, "R-1", ref count, ref triangles));
            Assert.Equal(1, count);
        }

        [Fact]
        public void RoomPlusMinus_AddsOrSubtractsThePolygonAreaAndFormula()
        {
            double area = RoomPlusMinusFunc.PolygonArea(new[] { 0.0, 2000, 2000, 0 }, new[] { 0.0, 0, 1500, 1500 });
            Assert.Equal(3.0, area, 6);

            RoomObject room = new RoomObject(null) { AreaSize = 10, FormulaArea = "2.00*5.00" };
            RoomPlusMinusFunc.ApplyArea(room, area, false);
            Assert.Equal(7.0, room.AreaSize, 6);
            Assert.Equal("2.00*5.00-3.00", room.FormulaArea);
            RoomPlusMinusFunc.ApplyArea(room, 1.25, true);
            Assert.Equal("2.00*5.00-3.00+1.25", room.FormulaArea);
        }
    }
}
