/*
 * Handles the event-driven controls of the participant form, each working directly on the form's
 * own controls with no state of its own. The two column buttons check or clear the set of detail
 * checkboxes. Three handlers open the same single-choice category picker and store the chosen name
 * and ID in a text box. Other handlers toggle the enlarged photo, reload Excel sheet names, select
 * or clear the removal numbers, and open the camera dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Security;
using log4net;
using System.Media;

namespace syrivan
{
	public partial class frmUserManage : Form
	{
		private void btnUserInfoColumnSelectAll_Click(object sender, EventArgs e)
		{
			chbclass_ID.Checked = true;
			chbuser_Company.Checked = true;
			chbuser_Dept.Checked = true;
			chbuser_Email.Checked = true;
			chbuser_IDCard.Checked = true;
			chbuser_Mobile.Checked = true;
			chbuser_Name.Checked = true;
			chbuser_No.Checked = true;
			chbuser_Phone.Checked = true;
			chbuser_Post.Checked = true;
		}

		/// <summary>
		/// Clears every column checkbox except chbuser_No, which is set checked, so the number
		/// column stays in use after clearing.
		/// </summary>
		private void btnUserInfoColumnNotSelect_Click(object sender, EventArgs e)
		{
			chbclass_ID.Checked = false;
			chbuser_Company.Checked = false;
			chbuser_Dept.Checked = false;
			chbuser_Email.Checked = false;
			chbuser_IDCard.Checked = false;
			chbuser_Mobile.Checked = false;
			chbuser_Name.Checked = false;
			chbuser_No.Checked = true;
			chbuser_Phone.Checked = false;
			chbuser_Post.Checked = false;
		}

		/// <summary>
		/// Opens the picker on channel 2 in single-select mode, pre-checking the current ID held in
		/// Tag. The chosen text and ID are copied back, and any exception is swallowed, leaving the
		/// box as far as it got.
		/// </summary>
		private void txtBatchclass_ID_Click(object sender, EventArgs e)
		{
			try
			{
				frmClassSelect frmClassSelect = new frmClassSelect();
				frmClassSelect.channel_ID = 2;
				frmClassSelect.selectMult = false;
				if (txtBatchclass_ID.Tag != null)
				{
					frmClassSelect.defaultCheckedTag = txtBatchclass_ID.Tag.ToString();
				}
				TextBox textBox = frmClassSelect.ShowSelect();
				txtBatchclass_ID.Text = textBox.Text.ToString();
				txtBatchclass_ID.Tag = textBox.Tag.ToString();
			}
			catch
			{
			}
		}

		private void btnBatchclass_ID_Click(object sender, EventArgs e)
		{
			try
			{
				frmClassSelect frmClassSelect = new frmClassSelect();
				frmClassSelect.channel_ID = 2;
				frmClassSelect.selectMult = false;
				if (txtBatchclass_ID.Tag != null)
				{
					frmClassSelect.defaultCheckedTag = txtBatchclass_ID.Tag.ToString();
				}
				TextBox textBox = frmClassSelect.ShowSelect();
				txtBatchclass_ID.Text = textBox.Text.ToString();
				txtBatchclass_ID.Tag = textBox.Tag.ToString();
			}
			catch
			{
			}
		}

		private void btnSelectClassPic_Click(object sender, EventArgs e)
		{
			try
			{
				frmClassSelect frmClassSelect = new frmClassSelect();
				frmClassSelect.channel_ID = 2;
				frmClassSelect.selectMult = false;
				if (txtclass_IDlist.Tag != null)
				{
					frmClassSelect.defaultCheckedTag = txtclass_IDlist.Tag.ToString();
				}
				TextBox textBox = frmClassSelect.ShowSelect();
				txtclass_IDlist.Text = textBox.Text.ToString();
				txtclass_IDlist.Tag = textBox.Tag.ToString();
			}
			catch
			{
			}
		}

		private void btnPrintC_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each call flips the large photo between shown and hidden.
		/// </summary>
		private void FaceShowZoom()
		{
			if (!pbxFaceShowBig.Visible)
			{
				pbxFaceShowBig.Visible = true;
			}
			else
			{
				pbxFaceShowBig.Visible = false;
			}
		}

		private void pbxFaceShowZoom_Click(object sender, EventArgs e)
		{
			FaceShowZoom();
		}

		/// <summary>
		/// Switching between the two radio buttons raises CheckedChanged on both, so the sheet
		/// names are reloaded twice.
		/// </summary>
		private void rbtWPSExcel_CheckedChanged(object sender, EventArgs e)
		{
			GetExcelSheetNamesByPath();
		}

		private void rbtExcel_CheckedChanged(object sender, EventArgs e)
		{
			GetExcelSheetNamesByPath();
		}

		private void btnremoveNumSelectAll_Click(object sender, EventArgs e)
		{
			// Focus comes first so that the selection shows and can be copied or typed over at
			// once.
			txtremoveNum.Focus();
			txtremoveNum.SelectAll();
		}

		private void btnremoveNumReset_Click(object sender, EventArgs e)
		{
			txtremoveNum.Text = "";
		}

		private void btnPhoto_Click(object sender, EventArgs e)
		{
			// Both photo boxes are emptied before the camera opens, so no previous participant's
			// image remains while the new photo is taken.
			if (pbxFaceShow.Image != null)
			{
				pbxFaceShow.Image.Dispose();
			}
			pbxFaceShow.Image = null;
			pbxFaceShowBig.Image = null;
			frmSigninByVideo frmSigninByVideo = new frmSigninByVideo();
			frmSigninByVideo.user_No = txtuser_No.Text;
			frmSigninByVideo.Owner = this;
			// ShowDialog blocks this form until the camera dialog closes.
			frmSigninByVideo.ShowDialog();
			frmSigninByVideo.Dispose();
			RefreshUserPic(txtuser_No.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
