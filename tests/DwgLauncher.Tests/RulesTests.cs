using System.Collections.Generic;
using System.Linq;
using ZalviVex;
using Xunit;
using static DwgLauncher.Tests.Stage;

namespace DwgLauncher.Tests
{
    /// <summary>The rules that opening a drawing rests on: what DWGInfo reads, and how ProductClassifier ranks the products.</summary>
    public class RulesTests
    {
        public RulesTests()
        {
            Reset();
            AutoCADProduct.InitAllProducts();
        }

        static IEnumerable<string> Names(List<AutoCADProduct> products)
        {
            return products.Select(p => p.ProductName);
        }

        [Fact]
        public void DWGInfo_ReadsTheVersionAndTheProductThatMadeTheDrawing()
        {
            var civil = new DWGInfo(AutoCADDrawing("AC1024", "acad-1000:409"));
            Assert.Equal(AutoCADProduct.DwgVersion.R2010, civil.VersionNumber);
            Assert.Equal(AutoCADProduct.AcadVertical.Civil3D, civil.Vertical);

            var bricscad = new DWGInfo(Drawing("AC1015", " BrixData codepace @Racad-1000:409@ ToDwg!"));
            Assert.Equal(AutoCADProduct.DwgVersion.R2000, bricscad.VersionNumber);
            Assert.Equal(AutoCADProduct.AcadVertical.BricsCAD, bricscad.Vertical);

            var unknown = new DWGInfo(AutoCADDrawing("AC1009", "acad-9999:409"));
            Assert.Equal(AutoCADProduct.DwgVersion.Unknown, unknown.VersionNumber);
            Assert.Equal(AutoCADProduct.AcadVertical.AutoCAD, unknown.Vertical);

            var missing = new DWGInfo(Root + "/no such drawing.dwg");
            Assert.Equal(AutoCADProduct.DwgVersion.Unknown, missing.VersionNumber);
            Assert.Equal(AutoCADProduct.AcadVertical.AutoCAD, missing.Vertical);
        }

        // open_dwg (the licensed branch) opens with the first matching product, else an older one of the same
        // product if PriorVerticalMatched, else the first of another product; a product whose exe is missing is never chosen.
        [Fact]
        public void ProductClassifier_RanksMatchingThenOlderSameProductThenOtherProducts()
        {
            var autocad = new AutoCADProduct.ProductClassifier();
            autocad.Classify(AutoCADDrawing("AC1032", "acad-4101:409"));
            Assert.Equal(new[] { "AutoCAD 2021 - English" }, Names(autocad.matchingProducts));
            Assert.Equal(new[] { "AutoCAD 2013 - English" }, Names(autocad.olderSameVerticalProducts));
            Assert.Equal(new[] { "BricsCAD 22.2.05", "Autodesk AutoCAD Civil 3D 2018 - English" }, Names(autocad.otherVerticalProducts));

            var bricscad = new AutoCADProduct.ProductClassifier();
            bricscad.Classify(Drawing("AC1032", " BrixData "));
            Assert.Equal(new[] { "BricsCAD 22.2.05" }, Names(bricscad.matchingProducts));
            Assert.Empty(bricscad.olderSameVerticalProducts);

            // the caption that open_dwg accepts a running product by, under a decimal-comma culture too
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Assert.Equal(new[] { "BricsCAD" }, bricscad.matchingProducts.Select(p => p.VerticalCaption()));
            Assert.Equal(new[] { "AutoCAD" }, autocad.matchingProducts.Select(p => p.VerticalCaption()));
        }
    }
}
