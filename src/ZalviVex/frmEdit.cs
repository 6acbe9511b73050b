/*
 * Dialog that edits one AutoCADProduct in place. The constructor copies the product's Active flag,
 * profile and loading text into controls. btnOK_Click writes them back and returns
 * DialogResult.OK, while Cancel closes without touching the product. Every control change calls
 * refreshInfo, which previews the argument text GenerateInfoArgument builds from the current, not
 * yet saved, values.
 */
using System;
using System.Windows.Forms;
using App.Resources;

namespace ZalviVex
{
    public partial class frmEdit : Form
    {
        readonly AutoCADProduct mProduct;
        public AutoCADProduct product { get { return mProduct; } }

        public frmEdit(AutoCADProduct product)
        {
            mProduct = product;

            InitializeComponent();

            cbActive.Checked = product.Active;
            lblProductName.Text = product.ProductName + StringTable.GetString65() + product.ProductVersion.ToString() + StringTable.GetString66() + product.Location;
            txtbx_loading.Text = product.loading;

            lstbx_Profiles.Items.Clear();
            // Entry 0 is a placeholder for the StringTable.GetString0() profile value, and
            // btnOK_Click and refreshInfo both map index 0 back to that value. Setting
            // SelectedIndex to 0 below raises SelectedIndexChanged, which fills the preview before
            // the form is shown.
            lstbx_Profiles.Items.Add(StringTable.GetString67());
            lstbx_Profiles.Items.AddRange(product.profiles);
            lstbx_Profiles.SelectedIndex = 0;

            if (product.profile != StringTable.GetString0())
            {
                lstbx_Profiles.SelectedItem = product.profile;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            product.Active = cbActive.Checked;

            if (lstbx_Profiles.SelectedIndex == 0)
            {
                product.profile = StringTable.GetString0();
            }
            else
            {
                product.profile = lstbx_Profiles.SelectedItem.ToString();
            }

            product.loading = txtbx_loading.Text;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cbActive_CheckedChanged(object sender, EventArgs e)
        {
            refreshInfo();
        }

        private void lstbx_Profiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshInfo();
        }

        private void txtbx_loading_TextChanged(object sender, EventArgs e)
        {
            refreshInfo();
        }


        private void refreshInfo()
        {
            var prof = StringTable.GetString0();
            if (lstbx_Profiles.SelectedIndex > 0)
            {
                prof = lstbx_Profiles.SelectedItem.ToString();
            }

            // The language switch and vertical are taken unchanged from the product, as the dialog
            // has no controls for them.
            txtbx_InfoShow.Text = AutoCADProduct.GenerateInfoArgument(null, product.languageSwitch, prof, txtbx_loading.Text, product.Vertical);

        }

    }
}
