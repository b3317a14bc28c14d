/*
 * Camera settings for photo sign-in and head photos: the camera (parameter 401, its device
 * name), the resolution (402, the index into that camera's capabilities) and the size of the
 * saved photo in pixels (403 width, 404 height). frmSigninByVideo reads the same parameters.
 */
using System;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using syrivan.Code;

namespace syrivan
{
    public partial class frmSetVideo : Form
    {
        /// <summary>
        /// 本机视频输入设备
        /// </summary>
        FilterInfoCollection videoDevices;

        public frmSetVideo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The photo size boxes are filled before the cameras are listed, so they still show the
        /// saved values when no camera is found and the early return leaves both lists empty.
        /// </summary>
        private void frmSetVideo_Load(object sender, EventArgs e)
        {
            txtPicWidth.Text = units.GetParametersValue(403);
            txtPicHeight.Text = units.GetParametersValue(404);
            string deviceName = units.GetParametersValue(401);
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (videoDevices.Count == 0)
            {
                lblMessage.Text = "未找到摄像头设备！";
                return;
            }
            // If no camera name equals the saved one, the first camera stays selected; if several
            // cameras share that name, the last match wins.
            int selIndex = 0;
            for (int i = 0; i < videoDevices.Count; i++)
            {
                cmbDevice.Items.Add(videoDevices[i].Name);
                if (videoDevices[i].Name == deviceName)
                {
                    selIndex = i;
                }
            }
            // Selecting the device fills the resolution list.
            cmbDevice.SelectedIndex = selIndex;
        }

        /// <summary>
        /// 列出所选设备的分辨率
        /// </summary>
        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first so that switching cameras never mixes their resolutions,
            // and a cleared device selection (index -1) leaves it empty.
            cmbResolution.Items.Clear();
            if (cmbDevice.SelectedIndex < 0)
            {
                return;
            }
            VideoCaptureDevice videoDevice = new VideoCaptureDevice(videoDevices[cmbDevice.SelectedIndex].MonikerString);
            foreach (VideoCapabilities capability in videoDevice.VideoCapabilities)
            {
                // Entries keep the order of VideoCapabilities, so the position of an entry is the
                // index saved as parameter 402.
                cmbResolution.Items.Add(capability.FrameSize.Width + " x " + capability.FrameSize.Height);
            }
            if (cmbResolution.Items.Count == 0)
            {
                return;
            }
            // The saved index applies to the saved device only; another device starts at its first resolution.
            int resolutionIndex = 0;
            if (cmbDevice.Text == units.GetParametersValue(401))
            {
                // A non-numeric stored value makes TryParse set resolutionIndex to 0; a value past
                // the end, such as 7 when only 3 resolutions exist, also falls back to 0 on the
                // next line.
                int.TryParse(units.GetParametersValue(402), out resolutionIndex);
            }
            cmbResolution.SelectedIndex = (resolutionIndex >= 0 && resolutionIndex < cmbResolution.Items.Count) ? resolutionIndex : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int picWidth, picHeight;
            // Both sizes must parse as positive integers; input such as "0", "-5" or "abc" keeps
            // the dialog open with nothing saved.
            if (!int.TryParse(txtPicWidth.Text.Trim(), out picWidth) || !int.TryParse(txtPicHeight.Text.Trim(), out picHeight) || picWidth <= 0 || picHeight <= 0)
            {
                MessageBox.Show("照片宽度和高度请输入正整数！");
                return;
            }
            // When no camera is selected, the saved device name is cleared and the resolution
            // index is saved as 0.
            units.SetParametersValue(401, cmbDevice.SelectedIndex >= 0 ? cmbDevice.Text : "");
            units.SetParametersValue(402, (cmbResolution.SelectedIndex >= 0 ? cmbResolution.SelectedIndex : 0).ToString());
            units.SetParametersValue(403, picWidth.ToString());
            units.SetParametersValue(404, picHeight.ToString());
            MessageBox.Show("拍照设置保存成功！");
            // OK lets the code that opened the dialog tell a save from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the dialog closes with that result.
            this.Close();
        }
    }
}
