/*
 * Main window with one row per product in the shared AutoCADProduct.mProducts list. A DWG path,
 * given to the constructor or picked with Browse, is classified by analyzeDWGFile, which labels
 * each row's attribute column. The selected row's product can then open the drawing, or be edited
 * through frmEdit, after which product data and settings are saved. Window size, column widths and
 * the radio choice persist in Properties.Settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;

namespace ZalviVex
{
    public partial class frmSetup : Form
    {
        public frmSetup(string dwgfilepath = null)
        {
            InitializeComponent();

            // Replaces the title InitializeComponent set with the executing assembly's name.
            this.Text = Assembly.GetExecutingAssembly().GetName().Name;

            init();

            // Both radios are wired to radioButton2_CheckedChanged, which stores
            // radioButton1.Checked back into this same setting.
            radioButton1.Checked = Properties.Settings.Default.PriorVerticalMatched;
            radioButton2.Checked = !radioButton1.Checked;

            int h = Properties.Settings.Default.Height;
            int w = Properties.Settings.Default.Width;
            // Saved sizes of 0 or less are ignored, so the designer size stays until
            // frmSetup_FormClosing has saved one.
            if (h > 0)
                this.Height = h;
            if (w > 0)
                this.Width = w;

            loadColumnsWidth();

            // 外部程序调用可指定图纸文件
            this.dwgFileName.Text = dwgfilepath;
            // Shown only when IsLicensed returns false; btnOpenDWGByApp_Click hides it again once
            // ActivateKey succeeds.
            btnOpenDWGByApp.Visible = !global::Launcher.LauncherMain.IsLicensed();
        }

        /// <summary>
        /// Applies the saved comma-separated widths in column order and stops at the first value of
        /// 0 or less, leaving that column and later ones at their designer widths. For example,
        /// "250,400,0,90" sets cProductName to 250 and cFilePath to 400 only. A non-numeric value
        /// or fewer than seven parts throws, and the catch swallows it after the earlier columns
        /// are already set.
        /// </summary>
        void loadColumnsWidth()
        {
            string data = Properties.Settings.Default.ColumnWidths;

            try
            {
                // 理论上说，用户可见的窗口尺寸肯定是大于 0 的
                if (string.IsNullOrEmpty(data))
                    return;

                var vs = data.Split(',');
                int w = int.Parse(vs[0]);
                if (w <= 0)
                    return;

                cProductName.Width = w;

                w = int.Parse(vs[1]);
                if (w <= 0)
                    return;

                cFilePath.Width = w;

                w = int.Parse(vs[2]);
                if (w <= 0)
                    return;

                cVersion.Width = w;

                w = int.Parse(vs[3]);
                if (w <= 0)
                    return;

                cAttribute.Width = w;

                w = int.Parse(vs[4]);
                if (w <= 0)
                    return;

                cRegistry.Width = w;

                w = int.Parse(vs[5]);
                if (w <= 0)
                    return;

                cProfile.Width = w;

                w = int.Parse(vs[6]);
                if (w <= 0)
                    return;

                cLoadFile.Width = w;
            }
            catch (Exception)
            {
                // 尺寸已经不存在也罢
            }
        }

        /// <summary>
        /// InitAllProducts runs only while the static mProducts is still null; later calls reuse
        /// the same list.
        /// </summary>
        void init()
        {
            lstvwProducts.Items.Clear();

            if (AutoCADProduct.mProducts == null)
                AutoCADProduct.InitAllProducts();
            
            addAutoCADProductsToList();
        }


        /// <summary>
        /// SubItems must be added in column order, because other code reaches them by column index:
        /// text, path, version, an attribute placeholder that analyzeDWGFile fills, registry key,
        /// then profile and load file.
        /// </summary>
        void addAutoCADProductsToList()
        {
            foreach (AutoCADProduct product in AutoCADProduct.mProducts)
            {
                var li = new ListViewItem(product.ProductName);

                if (product.Vertical == AutoCADProduct.AcadVertical.BricsCAD)
                    li.Text += StringTable.GetString87() + product.languageSwitch;

                if (!product.Exists)
                    li.Text += StringTable.GetString88();

                li.SubItems.Add(product.acadexepath);
                li.SubItems.Add(product.ProductVersion.ToString());
                li.SubItems.Add(StringTable.GetString0());  // enable or not
                li.SubItems.Add(product.RegistryKeyName);
                lstvwProducts.Items.Add(li);
                // Each new row deselects all the others, so after the loop the last product added
                // is the selected row.
                foreach (ListViewItem other in lstvwProducts.Items) other.Selected = false;
                li.Selected = true;
                li.Tag = product;
                if (product.Active)
                {
                    // This key is the name given to imageList1's first image in
                    // InitializeComponent; inactive products get the StringTable.GetString0() key
                    // instead.
                    li.ImageKey = StringTable.GetString89();
                }
                else
                {
                    li.ImageKey = StringTable.GetString0();
                }
                li.SubItems.Add(product.profile);
                li.SubItems.Add(product.loading);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = StringTable.GetString90();
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dwgFileName.Text = ofd.FileName;
                analyzeDWGFile();
            }
        }

        /// <summary>
        /// An empty path returns before anything changes. Each row's attribute is reset first, then
        /// set by the first classifier list holding its product, checked in this order: matching
        /// products (the first gets its own label, the rest share another), other-vertical
        /// products, then older same-vertical ones. Exceptions from DWGInfo or the classifier go to
        /// a message box.
        /// </summary>
        void analyzeDWGFile()
        {
            if (string.IsNullOrEmpty(dwgFileName.Text))
                return;
            
            try
            {
                DWGInfo dwg = new DWGInfo(dwgFileName.Text);
                labelEnvVersion.Text = StringTable.GetString91() + dwg.VersionNumber.ToString() + StringTable.GetString92() + dwg.Vertical.ToString();

                AutoCADProduct.ProductClassifier classifier = new AutoCADProduct.ProductClassifier();
                classifier.Classify(dwg);

                foreach (ListViewItem item in lstvwProducts.Items)
                {
                    var subitem = item.SubItems[cAttribute.Index];
                    subitem.Text = StringTable.GetString0();
                    AutoCADProduct product = item.Tag as AutoCADProduct;
                    if (classifier.matchingProducts.Contains(product))
                    {
                        if (product == classifier.matchingProducts[0])
                        {
                            subitem.Text = StringTable.GetString93();
                        }
                        else
                        {
                            subitem.Text = StringTable.GetString94();
                        }
                    }
                    else if (classifier.otherVerticalProducts.Contains(product))
                    {
                        subitem.Text = StringTable.GetString95();
                    }
                    else if (classifier.olderSameVerticalProducts.Contains(product))
                    {
                        subitem.Text = StringTable.GetString96();
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(StringTable.GetString97() + e.Message);
            }
        }


        /// <summary>
        /// When no row is selected, this shows a message itself and leaves both outputs null, so
        /// callers only check the product for null.
        /// </summary>
        void getSelectedProduct(out ListViewItem foundItem, out AutoCADProduct foundProduct)
        {
            foundItem = null;
            foundProduct = null;
            if (lstvwProducts.SelectedItems == null || lstvwProducts.SelectedItems.Count == 0)
            {
                MessageBox.Show(StringTable.GetString98());
                return;
            }

            try
            {
                foundItem = lstvwProducts.SelectedItems[0];
                foundProduct = foundItem.Tag as AutoCADProduct;
            }
            catch { }
        }


        /// <summary>
        /// Shared by btnMainProduct and btnAccCore. The sender picks OpenDwg_Acad, given the
        /// product's own executable path, or OpenDwg_Accore. A product whose executable doesn't
        /// exist is refused with a message naming the path.
        /// </summary>
        void btnItem_Click(object sender, EventArgs e)
        {
            try
            {
                AutoCADProduct product;
                ListViewItem foundItem;
                getSelectedProduct(out foundItem, out product);
                if (product == null)
                {
                    return;
                }

                if (!product.Exists)
                {
                    MessageBox.Show(StringTable.GetString99() + product.acadexepath);
                    return;
                }

                if (sender == btnMainProduct)
                {
                    product.OpenDwg_Acad(dwgFileName.Text, new System.Collections.Generic.List<string> { product.acadexepath }, null);
                }
                else
                {
                    product.OpenDwg_Accore(dwgFileName.Text);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(StringTable.GetString100() + ex.Message);
            }
        }

        /// <summary>
        /// Save here also persists the ColumnWidths value that lstvwProducts_ColumnWidthChanged
        /// only assigns.
        /// </summary>
        private void frmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Height = this.Height;
            Properties.Settings.Default.Width = this.Width;
            Properties.Settings.Default.Save();
        }

        private void btnEditInfo_Click(object sender, EventArgs e)
        {
            try
            {
                AutoCADProduct product;
                ListViewItem foundItem;
                getSelectedProduct(out foundItem, out product);
                if (product == null)
                {
                    return;
                }

                frmEdit fe = new frmEdit(product);

                DialogResult rt = fe.ShowDialog(this);
                fe.Dispose();

                // Every row's icon is refreshed from its product's Active flag, but only the
                // edited row's profile and load-file columns are updated. foundItem is set here
                // because getSelectedProduct returned a product.
                if (rt == DialogResult.OK)
                {
                    // acceptchanges for all items
                    foreach (ListViewItem oneItem in lstvwProducts.Items)
                    {
                        if ((oneItem.Tag as AutoCADProduct).Active)
                        {
                            oneItem.ImageKey = StringTable.GetString89();  // same with top
                        }
                        else
                        {
                            oneItem.ImageKey = StringTable.GetString0();
                        }
                    }

                    foundItem.SubItems[cProfile.Index].Text = product.profile;
                    foundItem.SubItems[cLoadFile.Index].Text = product.loading;
                }

                // Saving runs after both OK and Cancel.
                AutoCADProduct.SaveData();

                Properties.Settings.Default.Save();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(StringTable.GetString100() + ex.Message);
            }
        }


        /// <summary>
        /// A switch between the radios raises this for both of them, and each call stores
        /// radioButton1.Checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PriorVerticalMatched = radioButton1.Checked;
            Properties.Settings.Default.Save();
        }

        private void lstvwProducts_DoubleClick(object sender, EventArgs e)
        {
            // get edit info form
            btnEditInfo.PerformClick();
        }

        /// <summary>
        /// Stays true until frmSetup_Shown, so width-change events raised before the form is shown,
        /// such as by loadColumnsWidth, can't overwrite the saved string.
        /// </summary>
        bool ignoreColumnWidthChanges = true;

        private void lstvwProducts_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (ignoreColumnWidthChanges)
                return;

            // Joins all seven widths with the StringTable.GetString53() separator, in the same
            // column order loadColumnsWidth reads them.
            Properties.Settings.Default.ColumnWidths = cProductName.Width.ToString() + StringTable.GetString53() +
                                           cFilePath.Width.ToString() + StringTable.GetString53() +
                                           cVersion.Width.ToString() + StringTable.GetString53() +
                                           cAttribute.Width.ToString() + StringTable.GetString53() +
                                           cRegistry.Width.ToString() + StringTable.GetString53() +
                                           cProfile.Width.ToString() + StringTable.GetString53() +
                                           cLoadFile.Width.ToString();
        }

        /// <summary>
        /// Width tracking is switched on before the caller's path is analyzed; with a non-empty
        /// path, this then clicks btnOpenDWGByApp.
        /// </summary>
        private void frmSetup_Shown(object sender, EventArgs e)
        {
            ignoreColumnWidthChanges = false;

            analyzeDWGFile();
            if (!string.IsNullOrEmpty(dwgFileName.Text))
                this.btnOpenDWGByApp.PerformClick();
        }

        private void btnOpenDWGByApp_Click(object sender, EventArgs e)
        {
            // Passes the window handle as a 64-bit value and hides the button when ActivateKey
            // returns true; a false result leaves it visible for another try.
            btnOpenDWGByApp.Visible = !global::Launcher.LauncherMain.ActivateKey(this.Handle.ToInt64());
        }
    }
}
