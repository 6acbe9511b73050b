using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Launcher;
using ZalviVex;
using Xunit;
using static DwgLauncher.Tests.Stage;

namespace DwgLauncher.Tests
{
    /// <summary>The setup window, driven through its own buttons and handlers, on the registered stand-ins.</summary>
    public class SetupWindowTests : IDisposable
    {
        readonly List<Form> opened = new List<Form>();

        public SetupWindowTests()
        {
            Reset();
        }

        public void Dispose()
        {
            opened.ForEach(form => form.Dispose());
        }

        frmSetup Open(string dwgfilepath = null)
        {
            var form = new frmSetup(dwgfilepath);
            opened.Add(form);
            form.Show();
            Pump();
            return form;
        }

        static Dictionary<string, ListViewItem> Rows(Form form)
        {
            return Find<ListView>(form, "lvProducts").Items.Cast<ListViewItem>().ToDictionary(item => item.Text);
        }

        static string Matching(Form form, string productName)
        {
            return Rows(form).Single(row => row.Key.StartsWith(productName)).Value.SubItems[3].Text;
        }

        [Fact]
        public void WithoutArgument_OpensBehindTheRefusedLicence_WithItsImagesAndIcon_AndActivationIsRefused()
        {
            WithWindow(() => LauncherMain.Main(new string[0]), window => window is frmSetup, form =>
            {
                int expires = 0;
                Assert.NotEqual(LauncherMain.LicenseSuccess, LauncherMain.LicenseInstance.CheckLicenseOrTrial(true, ref expires, false));
                Assert.Equal("DwgLauncher", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal(new[] { "Active" }, Find<ListView>(form, "lvProducts").SmallImageList.Images.Keys.Cast<string>());

                var activate = Find<Button>(form, "cmdActivate");
                Assert.True(activate.Visible);
                activate.PerformClick();
                Assert.True(activate.Visible);
            });
        }

        [Fact]
        public void ListsEveryProduct_AndRemembersTheWindowSizeAndColumnWidths()
        {
            var form = Open();

            var rows = Rows(form);
            Assert.Equal(5, rows.Count);
            var acad = rows["AutoCAD 2021 - English"];
            Assert.Equal(new[] { "AutoCAD 2021 - English", Path.Combine(Cad, "acad.exe"), "2021", "", "acad-4101:409", "", "" },
                acad.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("Active", acad.ImageKey);
            var bricscad = rows["BricsCAD 22.2.05 - en_us"];
            Assert.Equal(Path.Combine(Cad, "bricscad.exe"), bricscad.SubItems[1].Text);
            Assert.Equal("22.2", bricscad.SubItems[2].Text);
            Assert.Equal("", rows["AutoCAD Map 3D 2020 - English (file not found)"].ImageKey);

            form.Size = new System.Drawing.Size(1000, 700);
            Find<ListView>(form, "lvProducts").Columns[0].Width = 250;
            form.Close();
            ZalviVex.Properties.Settings.Default.Reload();

            form = Open();
            Assert.Equal(new System.Drawing.Size(1000, 700), form.Size);
            Assert.Equal(250, Find<ListView>(form, "lvProducts").Columns[0].Width);
        }

        [Fact]
        public void SelectDrawing_ShowsItsVersionAndMaker_AndHowEachProductMatches()
        {
            var form = Open();
            string dwg = Drawing("AC1032", "  BrixData  ");

            WithModal(() => Find<Button>(form, "cmdSelectDrawing").PerformClick(), dialog =>
            {
                // Mono's file dialog: the file name box is its one editable plain combo box
                AllControls(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = dwg;
                AllControls(dialog).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
            });

            Assert.Equal(dwg, Find<TextBox>(form, "txDwgPath").Text);
            Assert.Equal("Drawing version: R2018 | Created by: BricsCAD", Find<Label>(form, "lbDesc").Text);
            Assert.Equal("Matched - Latest", Matching(form, "BricsCAD"));
            Assert.Equal("Version OK | Different Product", Matching(form, "AutoCAD 2021"));
            Assert.Equal("", Matching(form, "AutoCAD 2013"));
            Assert.Equal("", Matching(form, "AutoCAD Map 3D"));
        }

        [Fact]
        public void EditSelectedProduct_PreviewsTheCommandLine_AndKeepsProfileAndLoadAppForTheNextStart()
        {
            var form = Open();
            var row = Select(form, "AutoCAD 2021");

            WithModal(() => Find<Button>(form, "cmdEdit").PerformClick(), edit =>
            {
                var profiles = Find<ListBox>(edit, "lbProfiles");
                Assert.Equal(new[] { "<<unnamed profile>>", "<None>", "drafting" }, profiles.Items.Cast<string>().OrderBy(p => p));
                Assert.True(Find<CheckBox>(edit, "chActive").Checked);
                profiles.SelectedItem = "drafting";
                Find<TextBox>(edit, "txLoadApp").Text = "/cad/tools.lsp";
                Assert.Equal("/b \"/cad/tools.lsp\" /p \"drafting\"  /language \"en-US\" ", Find<TextBox>(edit, "txInfoArgPreview").Text);
                Find<Button>(edit, "cmdOK").PerformClick();
            });

            Assert.Equal("drafting", row.SubItems[5].Text);
            Assert.Equal("/cad/tools.lsp", row.SubItems[6].Text);
            ZalviVex.Properties.Settings.Default.Reload();
            AutoCADProduct.InitAllProducts();
            var product = AutoCADProduct.mProducts.Single(p => p.ProductName == "AutoCAD 2021 - English");
            Assert.Equal("drafting", product.profile);
            Assert.Equal("/cad/tools.lsp", product.loading);
            Assert.True(product.Active);
        }

        [Fact]
        public void EditSelectedProduct_OfAVerticalWithoutProfiles_OffersNoneAndSpacesItsSwitches()
        {
            var form = Open();
            Select(form, "Autodesk AutoCAD Civil 3D 2018");

            WithModal(() => Find<Button>(form, "cmdEdit").PerformClick(), edit =>
            {
                Assert.Equal(new[] { "<None>" }, Find<ListBox>(edit, "lbProfiles").Items.Cast<string>());
                Assert.Equal("/product ACD /language \"en-US\" ", Find<TextBox>(edit, "txInfoArgPreview").Text);
            });
        }

        [Fact]
        public void OpenSelectedProduct_StartsItsAcad_AndWithCore_ItsAccoreWithTheDrawing()
        {
            var form = Open();
            Select(form, "AutoCAD 2021");
            var acad = AutoCADProduct.mProducts.Single(p => p.ProductName == "AutoCAD 2021 - English");
            acad.profile = "drafting";
            acad.loading = "/cad/tools.lsp";

            Find<Button>(form, "cmdOpen").PerformClick();
            Assert.Equal(new[] { "acad.exe", "/b", "/cad/tools.lsp", "/p", "drafting", "/language", "en-US" }, Launched());

            File.Delete(LaunchRecord);
            string dwg = AutoCADDrawing("AC1032", "acad-1000:409");
            Find<TextBox>(form, "txDwgPath").Text = dwg;
            Select(form, "Autodesk AutoCAD Civil 3D 2018");
            Find<Button>(form, "cmdOpenWithAccore").PerformClick();
            Assert.Equal(new[] { "accore.exe", dwg, "/product", "ACD", "/language", "en-US" }, Launched());
        }

        [Fact]
        public void EditOrOpen_WithoutAProductOrItsExe_SaysWhatIsMissing()
        {
            var form = Open();
            foreach (ListViewItem item in Find<ListView>(form, "lvProducts").Items)
                item.Selected = false;
            Assert.Equal("No CAD product selected.", Message(() => Find<Button>(form, "cmdEdit").PerformClick()));

            Select(form, "AutoCAD Map 3D 2020");
            Assert.Equal("File not found: " + Path.Combine(Root, "not-installed", "acad.exe"),
                Message(() => Find<Button>(form, "cmdOpen").PerformClick()));
            Assert.False(File.Exists(LaunchRecord));
        }

        [Fact]
        public void OpeningFromFileExplorer_TheChosenSettingIsKept()
        {
            var form = Open();
            Assert.True(Find<RadioButton>(form, "opVersion").Checked);

            Find<RadioButton>(form, "opVertical").PerformClick();
            ZalviVex.Properties.Settings.Default.Reload();
            Assert.True(ZalviVex.Properties.Settings.Default.PriorVerticalMatched);
            Assert.True(Find<RadioButton>(Open(), "opVertical").Checked);

            Find<RadioButton>(form, "opVersion").PerformClick();
            ZalviVex.Properties.Settings.Default.Reload();
            Assert.False(ZalviVex.Properties.Settings.Default.PriorVerticalMatched);
        }

        [Fact]
        public void WithADrawing_Unlicensed_OpensTheWindowOnTheDrawingAnalysed_AndTriesActivation()
        {
            string dwg = AutoCADDrawing("AC1027", "acad-4101:409");

            WithWindow(() => LauncherMain.Main(new[] { dwg }), window => window is frmSetup, form =>
            {
                Assert.Equal(dwg, Find<TextBox>(form, "txDwgPath").Text);
                Assert.Equal("Drawing version: R2013 | Created by: AutoCAD", Find<Label>(form, "lbDesc").Text);
                Assert.Equal("Matched - Latest", Matching(form, "AutoCAD 2021"));
                Assert.Equal("Matched", Matching(form, "AutoCAD 2013"));
                Assert.Equal("Version OK | Different Product", Matching(form, "Autodesk AutoCAD Civil 3D 2018"));
                Assert.True(Find<Button>(form, "cmdActivate").Visible);
            });
            Assert.False(File.Exists(LaunchRecord));
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in AllControls(child))
                    yield return grandchild;
            }
        }
    }
}
