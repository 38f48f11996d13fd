/*
 * Checks that edges around a node sort by anticlockwise sweep from a start heading.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;

namespace HYArchMethodLibrary.Utils.Tests
{
    public class AngleComparerTests
    {
        [Fact]
        public void SortsPolesAnticlockwiseFromStartAngle()
        {
            XYZ node = new XYZ(5, 5, 0);
            Pole west = new Pole(new XYZ(1, 5, 0), node, null, 0);
            Pole clockwise1 = new Pole(node, new XYZ(6, 4, 0), new XYZ(5, 4, 0), -1);
            // Winding 1 flips to -1 at its end, so it leaves clockwise heading east, radius 3.
            Pole clockwise3 = new Pole(new XYZ(8, 2, 0), node, new XYZ(5, 2, 0), 1);
            Pole east = new Pole(node, new XYZ(9, 5, 0), null, 0);
            Pole anticlockwise2 = new Pole(node, new XYZ(7, 7, 0), new XYZ(5, 7, 0), 1);
            Pole anticlockwise1 = new Pole(node, new XYZ(6, 6, 0), new XYZ(5, 6, 0), 1);
            // Heading about 1.33 rad, just short of π/2, so it sorts last.
            Pole justBefore = new Pole(node, new XYZ(6, 9, 0), null, 0);
            List<Pole> poles = new List<Pole> { anticlockwise1, justBefore, clockwise3, east, west, anticlockwise2, clockwise1 };

            poles.Sort(new AngleComparer(node, Math.PI / 2));

            // West sweeps π/2 from north; the east-heading edges then go clockwise by rising
            // radius, the line, then anticlockwise by falling radius.
            Assert.Equal(new[] { west, clockwise1, clockwise3, east, anticlockwise2, anticlockwise1, justBefore }, poles);
            Assert.Equal(0, new AngleComparer(node, 0).Compare(east, east));
        }
    }
}
