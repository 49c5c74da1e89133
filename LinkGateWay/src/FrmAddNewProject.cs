/*
 * Collects a new project's name, save folder and country/province/city, writes the project to disk
 * as encrypted JSON, and puts it at the top of the shared project list. On load it fills the
 * country box from a region XML file picked by language, preselects defaults taken from
 * language-list entries, and sets the default save folder. The country and province handlers
 * rebuild the dependent boxes from the loaded region data, hiding the province box when a country
 * has no real states. Create checks the name, refuses a name already used by the same signed-in
 * account, then calls CreatFile, which picks a file name that does not collide. The paint handlers
 * custom-draw labels, a red asterisk, a two-line caption and a rounded border.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class FrmAddNewProject : SplashForm.AlphaForm
    {
        /// <summary>
        /// The project object handed in by the caller; btnCreat_Click fills it in place and inserts
        /// it into KNXConst.myProjectList. Load sets the region defaults and save path only when it
        /// is non-null.
        /// </summary>
        KNXProjectStruct ProjectStructTmp = null;
        /// <summary>
        /// True only while FrmAddNewProject_Load runs; txtProjectName_TextChanged checks it.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Region data read during Load; the country and province handlers look entries up in it by
        /// display name.
        /// </summary>
        List<RegionXMLReader.CountryRegionInfo> myCountryRegionInfo = new List<RegionXMLReader.CountryRegionInfo>();
        /// <summary>
        /// An empty or blank value means no one is signed in.
        /// </summary>
        string CurrentSignInAccount = "";//当前的用户账户
        /// <summary>
        /// Shared format for lbProjectName_Paint: right-aligned and vertically centred, set up in
        /// Load.
        /// </summary>
        StringFormat sf = new StringFormat();

        public FrmAddNewProject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the fields before InitializeComponent; Load reads them later.
        /// </summary>
        public FrmAddNewProject(KNXProjectStruct temp, string account)
        {
            ProjectStructTmp = temp;
            CurrentSignInAccount = account;
            InitializeComponent();
        }

        private void btnCreat_Click(object sender, EventArgs e)
        {
            if (!CheckEmpty()) return;
            ProjectStructTmp.ProjectName = txtProjectName.Text.Trim();
            // The file name is built from the folder and the trimmed name, e.g. folder "D:\Proj"
            // and name "Home" give "D:\Proj\Home.knxproj". CreatFile may still change it.
            ProjectStructTmp.ProjectSavePath = System.IO.Path.Combine(lbPath.Text.Trim(), txtProjectName.Text.Trim() + ".knxproj");
            ProjectStructTmp.ProjectPositionCountry = txtCountry.Text.Trim();
            ProjectStructTmp.ProjectPositionProvince = this.txtProvince.Text.Trim();
            ProjectStructTmp.ProjectPositionCity = this.txtCity.Text.Trim();
            ProjectStructTmp.ProjectGuid = Guid.NewGuid();
            // The account is bound only when it is non-blank; otherwise BandingAccount keeps what
            // the passed object already held.
            if (CurrentSignInAccount != null && CurrentSignInAccount.Trim() != "")
            {
                ProjectStructTmp.BandingAccount = CurrentSignInAccount;
            }

            // A name counts as taken only among projects bound to the same non-empty account, so a
            // user who is not signed in is never stopped here. After the hint the form stays open
            // for another try.
            if (KNXConst.myProjectList.Where(p => p.ProjectName == ProjectStructTmp.ProjectName && p.BandingAccount != "" && CurrentSignInAccount != "" && p.BandingAccount == CurrentSignInAccount).Count() > 0)
            {
                FrmHint frmH = new FrmHint(ControlCommonCscont.myLanguageList[1003].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                frmH.ShowDialog();
            }
            else if (!CreatFile(ProjectStructTmp))
            {
                // Writing failed, so the project is not listed and the form stays open.
                FrmHint frmH = new FrmHint(ControlCommonCscont.myLanguageList[28].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                frmH.ShowDialog();
                return;
            }
            else
            {
                // These times are set after CreatFile has serialized the project, so they go into
                // the in-memory entry. Index 0 places the new project first in the list.
                ProjectStructTmp.CreatProjectTime = DateTime.Now;
                ProjectStructTmp.LastModifyTime = DateTime.Now;
                ProjectStructTmp.LastAutoSaveTime = DateTime.Now;
                KNXConst.myProjectList.Insert(0, ProjectStructTmp);
                this.Close();
            }
        }

        /// <summary>
        /// Returns true once the file is written and false on any exception. It also rewrites
        /// project.ProjectSavePath to the file name actually used.
        /// </summary>
        public static bool CreatFile(ProjectCommon project)
        {

            try
            {
                string FileSavePath = project.ProjectSavePath;
                int i = 1;
                // If the name exists, numbered names are tried in turn, e.g. "Home.knxproj" taken
                // leads to "Home(1).knxproj", then "Home(2).knxproj", until one is free.
                if (System.IO.File.Exists(FileSavePath))//如果文件已经存在
                {
                    while (true)
                    {
                        FileSavePath = project.ProjectSavePath.Replace(".knxproj", "") + "(" + i.ToString() + ").knxproj";
                        if (!System.IO.File.Exists(FileSavePath))
                        {
                            break;
                        }
                        i++;
                    }
                }
                project.ProjectSavePath = FileSavePath;

                // FileMode.Create makes a new file, or truncates one that already exists at that
                // path.
                System.IO.FileStream stream = new System.IO.FileStream(FileSavePath, System.IO.FileMode.Create);

                // The whole project object is turned into JSON, passed through DesEncrypt.Encrypt,
                // and the resulting string is stored as UTF-8 bytes.
                string strData = Newtonsoft.Json.JsonConvert.SerializeObject(project);
                strData = DesEncrypt.Encrypt(strData);
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(strData);
                stream.Write(buffer, 0, System.Convert.ToInt32(buffer.Length));

                stream.Close();
                buffer = null;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The chosen folder goes into lbPath, which btnCreat_Click joins with the project name.
        /// Cancelling leaves the old path.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    lbPath.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }


        private void FrmAddNewProject_Load(object sender, EventArgs e)
        {
            isLoad = true;
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Far;

            // Region files sit in a "Region" folder under the application directory; LanguageID 1
            // selects Chn.xml, and every other value selects Eng.xml.
            string strXMLFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region", "Eng.xml");
            if (ControlCommonCscont.LanguageID == 1) strXMLFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region", "Chn.xml");
            myCountryRegionInfo = RegionXMLReader.ReadXMLFile(strXMLFile);
            for (int i = 0; i < myCountryRegionInfo.Count; i++)
            {
                this.txtCountry.Items.Add(myCountryRegionInfo[i].Name);
            }
            // Applies the localized texts to the form's controls before the hint texts below are
            // set.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            txtProjectName.ToolTipHint = ControlCommonCscont.myLanguageList[25].CurrentDisplay;
            this.txtDetailedAddress.ToolTipHint = ControlCommonCscont.myLanguageList[313].CurrentDisplay;

            // The editor field shows the signed-in account, or a language-list text when no one is
            // signed in.
            if (this.CurrentSignInAccount != null && this.CurrentSignInAccount.Trim() != "") this.lbEditorValue.Text = this.CurrentSignInAccount;
            else this.lbEditorValue.Text = ControlCommonCscont.myLanguageList[161].CurrentDisplay;//暂未登录


            // Default country, province and city are found by matching language-list entries 94,
            // 95 and 96 against the item texts. Each list is filled from the region entry found
            // for the level above.
            if (this.ProjectStructTmp != null)
            {
                //显示地理信息
                this.txtCountry.SelectedIndex = this.txtCountry.Items.IndexOf(ControlCommonCscont.myLanguageList[94].CurrentDisplay);
                // FirstOrDefault takes the first country whose name equals the selected text.
                var list = myCountryRegionInfo.Where(P => P.Name == this.txtCountry.Text).FirstOrDefault().State;
                for (int i = 0; i < list.Count; i++)
                {
                    this.txtProvince.Items.Add(list[i].Name);
                }
                this.txtProvince.SelectedIndex = this.txtProvince.Items.IndexOf(ControlCommonCscont.myLanguageList[95].CurrentDisplay);
                var cityList = list.Where(T => T.Name == this.txtProvince.Text).FirstOrDefault().City;
                for (int i = 0; i < cityList.Count; i++)
                {
                    this.txtCity.Items.Add(cityList[i].Name);
                }
                this.txtCity.SelectedIndex = this.txtCity.Items.IndexOf(ControlCommonCscont.myLanguageList[96].CurrentDisplay);

                // The default save folder is set only in this branch, so lbPath starts empty when
                // no project object was given.
                this.lbPath.Text = CommonHelper.strDefaultProjectSavePath;
            }

            isLoad = false;
        }

        /// <summary>
        /// The designer wires this to change events of the project name, country, province and city
        /// boxes. It returns whether or not Load is running.
        /// </summary>
        private void txtProjectName_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 显示提示窗体
        /// </summary>
        /// <param name="strHint"></param>
        private void ShowHint(string strHint)
        {
            FrmHint frmH = new FrmHint(strHint, System.Windows.Forms.DialogResult.OK);
            frmH.ShowDialog();
        }

        /// <summary>
        /// 检测必须填写的项
        /// </summary>
        /// <returns></returns>
        private bool CheckEmpty()
        {
            bool bl = true;
            // Only the project name is required; a name of only spaces counts as empty. The hint
            // uses the same language entry as the name box's tooltip, and focus moves to that box.
            if (this.txtProjectName.Text.Trim() == "")
            {
                ShowHint(ControlCommonCscont.myLanguageList[25].CurrentDisplay);
                txtProjectName.Focus();
                return false;
            }
            return bl;
        }

        /// <summary>
        /// Keeps the city box next to the province box. When the province box is visible the city
        /// goes 4 px to its right (275 + 150 + 4 = 429, the designer position); when hidden, the
        /// city takes the province's place.
        /// </summary>
        private void txtProvince_VisibleChanged(object sender, EventArgs e)
        {
            if (this.txtProvince.Visible)
            {
                this.txtCity.Left = this.txtProvince.Left + this.txtProvince.Width + 4;
            }
            else
            {
                this.txtCity.Left = this.txtProvince.Left;
            }
        }

        private void txtCountry_ItemControlClick(object sender, EventArgs e)
        {
            // Finds the region entry for the newly selected country by its name.
            var countryRegionInfo = myCountryRegionInfo.Where(P => P.Name == this.txtCountry.Text).FirstOrDefault();
            this.txtProvince.Items.Clear();
            this.txtCity.Items.Clear();
            // Both boxes are hidden first, then shown again as the country's state data allows. If
            // State is null they stay hidden and empty.
            this.txtProvince.Visible = false;
            this.txtCity.Visible = false;
            if (countryRegionInfo.State != null)
            {
                // A country with no states, or with one placeholder state whose name and code are
                // both empty, gets no province box. The placeholder case still shows a city box,
                // filled from that single state.
                if (countryRegionInfo.State.Count == 0 || (countryRegionInfo.State.Count == 1 && (countryRegionInfo.State[0].Name == null || countryRegionInfo.State[0].Name == "") && (countryRegionInfo.State[0].Code == null || countryRegionInfo.State[0].Code == "")))
                {
                    this.txtProvince.Visible = false;
                    if (countryRegionInfo.State.Count == 0)
                    {
                        this.txtCity.Visible = false;
                    }
                    else
                    {
                        this.txtCity.Visible = true;
                    }
                }
                else
                {
                    this.txtProvince.Visible = true;
                    this.txtCity.Visible = true;
                }

                if (this.txtProvince.Visible)//选择有省的国家
                {
                    // A province text already present in the new list is kept; otherwise the first
                    // state's name is shown.
                    bool isDefaultProvince = true;
                    foreach (RegionXMLReader.StateInfo tmp in countryRegionInfo.State)
                    {
                        if (this.txtProvince.Text == tmp.Name) isDefaultProvince = false;
                        this.txtProvince.Items.Add(tmp.Name);
                    }
                    if (isDefaultProvince) this.txtProvince.Text = countryRegionInfo.State[0].Name;//添加省后，如果之前没有省，则显示第一个省
                    if (this.txtCity.Visible)//省下面有市
                    {
                        bool isDefaultCity = true;
                        // The city list comes from the state matching the current province text. A
                        // city text not found in it is replaced by selecting the first city.
                        var State = countryRegionInfo.State.Where(P => P.Name == this.txtProvince.Text).FirstOrDefault();
                        foreach (RegionXMLReader.CityInfo tmp in State.City)
                        {
                            if (this.txtCity.Text == tmp.Name) isDefaultCity = false;
                            this.txtCity.Items.Add(tmp.Name);
                        }
                        if (isDefaultCity) this.txtCity.SelectedIndex = this.txtCity.Items.IndexOf(countryRegionInfo.State.Where(P => P.Name == this.txtProvince.Text).FirstOrDefault().City[0].Name);//添加市后，如果之前没有市，则显示第一个市
                    }
                }
                else
                {
                    if (this.txtCity.Visible)//省下面有市
                    {
                        bool isDefaultCity = true;
                        // In the placeholder case the cities come straight from State[0].
                        foreach (RegionXMLReader.CityInfo tmp in countryRegionInfo.State[0].City)
                        {
                            if (this.txtCity.Text == tmp.Name) isDefaultCity = false;
                            this.txtCity.Items.Add(tmp.Name);
                        }
                        if (isDefaultCity) this.txtCity.SelectedIndex = this.txtCity.Items.IndexOf(countryRegionInfo.State[0].City[0].Name);//添加市后，如果之前没有市，则显示第一个市
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the city list for the selected country and province, then always selects the
        /// first city.
        /// </summary>
        private void txtProvince_ItemControlClick(object sender, EventArgs e)
        {
            this.txtCity.Items.Clear();
            var State = myCountryRegionInfo.Where(P => P.Name == this.txtCountry.Text).FirstOrDefault().State.Where(t => t.Name == this.txtProvince.Text).FirstOrDefault();
            foreach (RegionXMLReader.CityInfo tmp in State.City)
            {
                this.txtCity.Items.Add(tmp.Name);
            }
            this.txtCity.SelectedIndex = this.txtCity.Items.IndexOf(State.City[0].Name);
        }

        /// <summary>
        /// Shared by lbProjectName and lbPosition. It paints the background, then draws the text
        /// with '*' replaced by a space in a rectangle 5 px narrower. A lone '*' is drawn
        /// right-aligned in the full rectangle in red, so the star sits at the right edge, clear of
        /// the text.
        /// </summary>
        private void lbProjectName_Paint(object sender, PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush((sender as Label).BackColor))
            {
                e.Graphics.FillRectangle(brush, e.ClipRectangle);
            }
            using (Brush brush = new SolidBrush((sender as Label).ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                string strName = (sender as Label).Text;
                if (strName.Contains("*"))
                {
                    string strTmp = strName.Replace("*", " ");
                    e.Graphics.DrawString(strTmp, (sender as Label).Font, brush, new Rectangle(e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width - 5, e.ClipRectangle.Height), sf);
                    using (Brush r = new SolidBrush(Color.FromArgb(255, 107, 107)))
                    {
                        e.Graphics.DrawString("*", (sender as Label).Font, r, e.ClipRectangle, sf);
                    }
                }
                else
                {
                    e.Graphics.DrawString(strName, (sender as Label).Font, brush, e.ClipRectangle, sf);
                }
            }
        }

        private void lbPosition2_Paint(object sender, PaintEventArgs e)
        {
            // Only text with exactly two CRLF-separated lines is drawn, such as the designer's
            // "Address\r\n(Optional)". Other text draws nothing, not even the background.
            string[] strArray = this.lbPosition2.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            if (strArray != null && strArray.Length == 2)
            {
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Far;

                    using (Brush brush = new SolidBrush((sender as Label).BackColor))
                    {
                        e.Graphics.FillRectangle(brush, e.ClipRectangle);
                    }
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    using (Brush brush = new SolidBrush((sender as Label).ForeColor))
                    {
                        // The first line is drawn at the top in the label's colour, and the second
                        // at the bottom in light grey. Both are right-aligned within the same
                        // rectangle.
                        format.LineAlignment = StringAlignment.Near;
                        e.Graphics.DrawString(strArray[0], (sender as Label).Font, brush, e.ClipRectangle, format);
                    }
                    using (Brush brush = new SolidBrush(Color.FromArgb(204, 204, 204)))
                    {
                        format.LineAlignment = StringAlignment.Far;
                        e.Graphics.DrawString(strArray[1], (sender as Label).Font, brush, e.ClipRectangle, format);
                    }
                }
            }
        }

        private void lbPath_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            using (Brush brush = new SolidBrush(lbPath.BackColor))
            {
                e.Graphics.FillRectangle(brush, e.ClipRectangle);
            }
            using (Brush brush = new SolidBrush(lbPath.ForeColor))
            {
                using (System.Drawing.StringFormat stringFormat = new StringFormat())
                {
                    stringFormat.Alignment = StringAlignment.Near;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    // LineLimit shows only whole lines, so a long path is cut rather than shown as
                    // a partly visible line.
                    stringFormat.FormatFlags = StringFormatFlags.LineLimit;
                    e.Graphics.DrawString(lbPath.Text, lbPath.Font, brush, e.ClipRectangle, stringFormat);
                }
            }
        }

        /// <summary>
        /// Shows the full path just below the label (offset by its height), since the 250 px label
        /// may not fit it.
        /// </summary>
        private void lbPath_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Active = true;
            toolTip1.Show(lbPath.Text, lbPath, 0, lbPath.Height);
        }

        private void lbPath_MouseLeave(object sender, EventArgs e)
        {
            // Turning Active off hides the tooltip when the pointer leaves.
            toolTip1.Active = false;
        }

        /// <summary>
        /// Draws a rounded border the size of the clip rectangle using four 8x8 corner arcs. The
        /// right and bottom arcs are moved in by 1 px so the stroke stays inside. Smoothing is
        /// switched back off afterwards.
        /// </summary>
        private void txtSavePath_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle r = e.ClipRectangle;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, 8, 8, 180, 90);
            path.AddArc(r.Width - 8 - 1, 0, 8, 8, 270, 90);
            path.AddArc(r.Width - 8 - 1, r.Height - 8 - 1, 8, 8, 0, 90);
            path.AddArc(0, r.Height - 8 - 1, 8, 8, 90, 90);
            path.CloseFigure();
            System.Drawing.Rectangle rc = new Rectangle(e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);
            Pen p = new Pen(ControlCommonCscont.BorderColor);
            e.Graphics.DrawPath(p, path);
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }
    }
}
