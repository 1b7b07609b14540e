/*
 * CollectPossibleCuts on CutsPrecollectorEmpty returns the instance's own Cuts collection, which
 * stays empty even with a null first argument and one face.
 */
using System.Collections.Generic;
using LorreLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using LorreLia.GeometryAnalyzer.Models;
using Xunit;

namespace LorreLia.Tests.GeometryAnalyzer
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void CollectPossibleCuts_ReturnsCutsItself()
        {
            var precollector = new CutsPrecollectorEmpty();
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
            Assert.Empty(precollector.Cuts);
        }
    }
}
