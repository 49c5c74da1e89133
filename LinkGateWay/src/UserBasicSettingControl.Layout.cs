/*
 * Keeps the gateway basic-settings page laid out and handles its factory-reset button. The layout
 * handlers chain through WinForms change events. Resizing the caption label moves the value label,
 * and that move realigns every value control. Moving or hiding a panel restacks the panels below
 * it with 12-pixel gaps. The factory-reset handler asks the user to confirm, calls the gateway
 * helper, and clears its local bind state only when the reset succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using DeviceCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CommonUserControl;
namespace LinkGateWay
{
    #region 网关基础设置
    public partial class UserBasicSettingControl : CommonUserControl.CustomUserControl
    {
        #region 事件处理方法


        /// <summary>
        /// Every value control shares this left edge, so moving this one label realigns the whole
        /// value column. It fires after lbHomeId_SizeChanged repositions the label.
        /// </summary>
        private void lbHomeIdValue_LocationChanged(object sender, EventArgs e)
        {
            lbGatewayIdValue.Left = lbHomeIdValue.Left;
            btnSourceLisence.Left = lbHomeIdValue.Left;
            chbEnableRestart.Left = lbHomeIdValue.Left;
            cbTimingType.Left = lbHomeIdValue.Left;
            numTiming.Left = lbHomeIdValue.Left;
            pnlDate.Left = lbHomeIdValue.Left;

            pnlDoorNumber.Left = lbHomeIdValue.Left;
            pnlSpace.Left = lbHomeIdValue.Left;
            lbCommunityCodeValue.Left = lbHomeIdValue.Left;
            cbDeviceType.Left = lbHomeIdValue.Left;

        }

        private void lbHomeId_SizeChanged(object sender, EventArgs e)
        {
            // The value column starts 20 pixels right of the caption: a caption at Left 10 with
            // Width 80 puts the values at 110. The other captions copy this width so their right
            // ends line up.
            lbHomeIdValue.Left = lbHomeId.Left + lbHomeId.Width + 20;
            lbGatewayId.Width = lbHomeId.Width;
            lbVoice.Width = lbHomeId.Width;
            lbEnableRestart.Width = lbHomeId.Width;
            lbRepeatType.Width = lbHomeId.Width;
            lbTime.Width = lbHomeId.Width;
            lbData.Width = lbHomeId.Width;

            lbDoorNumber.Width = lbHomeId.Width;
            lbSpace.Width = lbHomeId.Width;
            lbCommunitycode.Width = lbHomeId.Width;
            lbDoorType.Width = lbHomeId.Width;
        }

        private void P2_VisibleChanged(object sender, EventArgs e)
        {
            // With P2 at Top 20 and Height 100, P3 goes to 132. When P2 is hidden, P3 takes its
            // place, and P3's move then shifts P5 through P3_LocationChanged.
            pnlBind.Left = P2.Left + P2.Width + 12;
            if (P2.Visible)
                P3.Top = P2.Top + P2.Height + 12;
            else
                P3.Top = P2.Top;
        }

        private void pnlBind_SizeChanged(object sender, EventArgs e)
        {
            // Keeps these panels as wide as pnlBind.
            pnlRestart.Width = pnlBind.Width;
            P4.Width = pnlBind.Width;
            pnlDoorSetting.Width = pnlBind.Width;
        }

        private void btnLocation_LocationChanged(object sender, EventArgs e)
        {
            btnCity.Left = btnLocation.Left + btnLocation.Width + 8;
        }

        private void pnlURL_EnabledChanged(object sender, EventArgs e)
        {
            // The grey background marks the text box as not editable while its panel is disabled.
            if (pnlURL.Enabled)
                txtUL.BackColor = Color.White;
            else
                txtUL.BackColor = Color.FromArgb(229, 229, 229);
        }

        private void P4_LocationChanged(object sender, EventArgs e)
        {
            pnlDoorSetting.Top = P4.Top + P4.Height + 12;
        }

        private void P3_LocationChanged(object sender, EventArgs e)
        {
            P5.Top = P3.Top + P3.Height + 12;
        }

        #endregion

        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (!CheckRemoteGateway())
                return;
            // Gateways added with the LinkHOST type get a hint and are never reset.
            if (GateWayCommonTmp.DeviceAddType== CommonEnum.DeviceAddType.LinkHOST)
            {
                FrmHint frmHint2 = new FrmHint(ControlCommonCscont.myLanguageList[572].CurrentDisplay, DialogResult.OK);
                frmHint2.ShowDialog(base.ParentForm);
                return;
            }
            // The user must confirm first; any other dialog result leaves the gateway untouched.
            FrmIniCurrent frmIniCurrent = new FrmIniCurrent(ControlCommonCscont.myLanguageList[2921].CurrentDisplay, btnClear.Text);
            if (frmIniCurrent.ShowDialog(base.ParentForm) == DialogResult.OK)
            {               
                if (GateWayCommonTmp.RestoryFactoryG())
                {
                    // The bind flags and the bind button caption are reset only on success, so a
                    // failed restore leaves them as they were.
                    GateWayCommonTmp.isBindDoorStation = false;
                    btnBind.Text = ControlCommonCscont.myLanguageList[2063].CurrentDisplay;
                    GateWayCommonTmp.isCheckGateBindToHouse = false;
                    FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2923].CurrentDisplay, DialogResult.OK);
                    frmHint.ShowDialog(base.ParentForm);
                }
                else
                {
                    FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2924].CurrentDisplay, DialogResult.OK);
                    frmHint.ShowDialog(base.ParentForm);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on explicit disposal, then lets the
            // base class finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
