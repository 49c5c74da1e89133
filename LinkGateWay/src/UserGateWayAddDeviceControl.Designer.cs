using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;
using System.Windows.Forms;
namespace LinkGateWay
{
    partial class UserGateWayAddDeviceControl
    {
        /// <summary>
        /// Handles the TextChanged event of the txtMusicMode2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtMusicMode2_TextChanged(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtMusicMode2.Text, this.txtMusicMode2, true, "mode");//Group音乐模式
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtMusicSource1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtMusicSource1_TextChanged(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtMusicSource1.Text, this.txtMusicSource1, false, "source");
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtMusicSource2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtMusicSource2_TextChanged(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtMusicSource2.Text, this.txtMusicSource2, true, "source");
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtSongName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtSongName_TextChanged(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtSongName.Text, this.txtSongName, true, "song_name");
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtSongStep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtSongStep_TextChanged(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, txtSongStep.Text, this.txtSongStep, false, "song_step");
            }
        }

        private void txtAdd_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            this.txtAdd.Text = ControlCommonFunction.IsNumStringMode(this.txtAdd.Text, 1, 255);
        }

        private void UserGateWayAddDeviceControl_SizeChanged(object sender, System.EventArgs e)
        {
            if (this.Height < 400)
            {
                this.Height = 400;
            }
        }

        private void txtR1_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtR1.Text, this.txtR1, false, "rgb", false, false, true, false, false);
            }
        }
        private void txtR2_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtR2.Text, this.txtR2, true, "rgb", false, false, true, false, false);
            }
        }

        private void txtG1_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtG1.Text, this.txtG1, false, "rgb", false, false, false, true, false);
            }
        }
        private void txtG2_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtG2.Text, this.txtG2, true, "rgb", false, false, false, true, false);
            }
        }

        private void txtB1_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtB1.Text, this.txtB1, false, "rgb", false, false, false, false, true);
            }
        }

        private void txtB2_Leave(object sender, System.EventArgs e)
        {
            if (this.isLoad) return;
            if (sidObjectTmp != null)
            {
                SetGroupAddress(sidObjectTmp, this.txtB2.Text, this.txtB2, true, "rgb", false, false, false, false, true);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
