/*
 * Opens register, sale and stock child windows inside this MDI form and loads its background
 * picture from the database. Each button handler reads an isOpened flag on a form instance kept in
 * a static clsConnection field, and builds and shows a new one only when that flag is not true.
 * After showing it, the handler sets the flag and writes a caption into lblFormName on
 * clsConnection.MDIR. Whenever the form is activated, GetImagesFromDatabase reloads the
 * organisation's marked image and stretches it over the client area.
 */
using Microsoft.Win32;
using TorleLix.DAL;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class MDIOAPACCOUNT : Form
    {
        /// <summary>
        /// Opens the purchase register; the handlers below follow the same steps for their own form
        /// and clsConnection field.
        /// </summary>
        private void BtnPurchaseRegister_Click(object sender, EventArgs e)
        {
            // The flag is read from the instance already stored in the field, so that field must
            // hold an object before the first click; a new form replaces it only when the flag is
            // not true.
            if (clsConnection.PurchaseRegister.isOpened != true)
            {
                clsConnection.PurchaseRegister = new REGISTER.Frm_PurchaseRegister();
                // MdiParent is set before Show, so the child opens inside this container rather
                // than as a separate top-level window.
                clsConnection.PurchaseRegister.MdiParent = this;
                clsConnection.PurchaseRegister.Show();
                // Marking the instance as open is what makes a second click take the else branch;
                // nothing in this file clears the flag again.
                clsConnection.PurchaseRegister.isOpened = true;
                // The caption goes to the label on clsConnection.MDIR, not to a control of this
                // form.
                clsConnection.MDIR.lblFormName.Text = "Purchase Register";
            }
            else
            {
                // A repeat click only shows this message and leaves the open window as it is.
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnPurGSTRegister_Click(object sender, EventArgs e)
        {
            if (clsConnection.purtaxreg.isOpened != true)
            {
                // The purchase tax register form is stored in clsConnection.purtaxreg.
                clsConnection.purtaxreg = new REGISTER.Frm_Puchase_Tax_Register();
                clsConnection.purtaxreg.MdiParent = this;
                clsConnection.purtaxreg.Show();
                clsConnection.purtaxreg.isOpened = true;
                clsConnection.MDIR.lblFormName.Text = "Purchase GST Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnSaleRegisterB2B_Click(object sender, EventArgs e)
        {
            if (clsConnection.EstimateRegister.isOpened != true)
            {
                clsConnection.EstimateRegister = new REGISTER.Frm_EstimateRegister();
                clsConnection.EstimateRegister.MdiParent = this;
                clsConnection.EstimateRegister.Show();
                clsConnection.EstimateRegister.isOpened = true;
                clsConnection.MDIR.lblFormName.Text = "B2B Sale Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnSaleGSTRegisterB2B_Click(object sender, EventArgs e)
        {
            if (clsConnection.Saletaxregister.isOpened != true)
            {
                clsConnection.Saletaxregister = new REGISTER.Frm_SaleTaxRegister();
                clsConnection.Saletaxregister.MdiParent = this;
                clsConnection.Saletaxregister.Show();
                clsConnection.Saletaxregister.isOpened = true;
                // This handler writes the same caption as the B2B sale register button above.
                clsConnection.MDIR.lblFormName.Text = "B2B Sale Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnb2cSale_Click(object sender, EventArgs e)
        {
            if (clsConnection.SaleinvB2C.isOpened != true)
            {
                // Unlike the other buttons, this one opens a form from the TRANSACTION namespace
                // rather than REGISTER.
                clsConnection.SaleinvB2C = new TRANSACTION.Frm_Sale_Invoice_B2C();
                clsConnection.SaleinvB2C.MdiParent = this;
                clsConnection.SaleinvB2C.Show();
                clsConnection.SaleinvB2C.isOpened = true;
                clsConnection.MDIR.lblFormName.Text = "B2C Sale";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnSaleRegisterB2C_Click(object sender, EventArgs e)
        {
            if (clsConnection.B2CsALERegister.isOpened != true)
            {
                clsConnection.B2CsALERegister = new REGISTER.RegB2CSaleRegister();
                clsConnection.B2CsALERegister.MdiParent = this;
                clsConnection.B2CsALERegister.Show();
                clsConnection.B2CsALERegister.isOpened = true;
                // This handler writes the same caption as the B2C sale button above.
                clsConnection.MDIR.lblFormName.Text = "B2C Sale";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnItermStock_Click(object sender, EventArgs e)
        {
            if (clsConnection.StockRegister.isOpened != true)
            {
                clsConnection.StockRegister = new REGISTER.Frm_StockRegister();
                clsConnection.StockRegister.MdiParent = this;
                clsConnection.StockRegister.Show();
                clsConnection.StockRegister.isOpened = true;
                clsConnection.MDIR.lblFormName.Text = "Stock Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// Handler with an empty body, so clicking a status strip item has no effect.
        /// </summary>
        private void statusStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnStockAudit_Click(object sender, EventArgs e)
        {
            if (clsConnection.StockAudit.isOpened != true)
            {
                clsConnection.StockAudit = new REGISTER.Frm_StockAudit();
                clsConnection.StockAudit.MdiParent = this;
                clsConnection.StockAudit.Show();
                clsConnection.StockAudit.isOpened = true;
                clsConnection.MDIR.lblFormName.Text = "Stock Audit";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// Loads the image marked with STATUS 'yes' for the current OrgId and sets it as the form's
        /// background.
        /// </summary>
        public void GetImagesFromDatabase()
        {
            try
            {
                // The result is kept in the DT field, which replaces whatever that field held
                // before.
                DT = obj.FillDataTable("SELECT IMAGEID,IMAGEDATA  FROM IMAGESSTORE WHERE STATUS='yes' and Org_Code=" + clsConnection.OrgId + "");
                // With no matching row the current background stays; with several rows only the
                // first is used.
                if (DT.Rows.Count > 0)
                {
                    //get the image binary from database
                    byte[] ImageData = (byte[])DT.Rows[0]["IMAGEDATA"];
                    // wrap a memory stream around that data
                    MemoryStream mem = new MemoryStream(ImageData, 0, ImageData.Length);
                    using (mem)
                    {
                        // The write copies the bytes over the stream's own contents and leaves its
                        // position at the end.
                        mem.Write(ImageData, 0, ImageData.Length);
                        // The second argument asks GDI+ to apply any colour management embedded in
                        // the image. The image is copied, since it would need the stream, which is
                        // closed at the end of this block, for as long as it is shown.
                        BackgroundImage = new Bitmap(Image.FromStream(mem, true));
                        // Stretch scales the picture to the client area instead of tiling it.
                        this.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, whether from the query, the cast to byte[] or the image decoding,
                // is dropped silently and the background is left unchanged.
                return;
            }

        }

        private void MDIOAPACCOUNT_Activated(object sender, EventArgs e)
        {
            // Activated fires each time this window gains focus, so the query and image decoding
            // run again on every activation.
            GetImagesFromDatabase();
        }
    }
}
