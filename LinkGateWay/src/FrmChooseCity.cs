/*
 * Builds a three-level tree of countries, states and cities from a region XML file when the form
 * loads, and lets only a city be confirmed. OK, or a double-click on a city, raises SureEvent with
 * the city node and then closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// Picks a city from the region data (countries, their states, their cities); the choice is
    /// handed on by SureEvent with the city's latitude and longitude.
    /// </summary>
    public partial class FrmChooseCity : Form
    {
        public delegate void SureDelegate(ManuallySelectCity.CitryTrreNode node);

        public event SureDelegate SureEvent;

        public FrmChooseCity()
        {
            InitializeComponent();
        }

        private void FrmChooseCity_Load(object sender, EventArgs e)
        {
            // The same region files and language choice as the new-project form.
            string strXMLFile = Application.StartupPath + "\\Region\\Eng.xml";
            // LanguageID 1 reads Chn.xml; every other value falls back to Eng.xml.
            if (ControlCommonCscont.LanguageID == 1) strXMLFile = Application.StartupPath + "\\Region\\Chn.xml";
            List<RegionXMLReader.CountryRegionInfo> myCountryRegionInfo = RegionXMLReader.ReadXMLFile(strXMLFile);
            // BeginUpdate and EndUpdate hold off redrawing while the whole tree is filled.
            tvCity.BeginUpdate();
            foreach (RegionXMLReader.CountryRegionInfo country in myCountryRegionInfo)
            {
                TreeNode countryNode = tvCity.Nodes.Add(country.Name);
                foreach (RegionXMLReader.StateInfo state in country.State)
                {
                    TreeNode stateNode = countryNode.Nodes.Add(state.Name);
                    foreach (RegionXMLReader.CityInfo city in state.City)
                        stateNode.Nodes.Add(new ManuallySelectCity.CitryTrreNode(city));
                }
            }
            tvCity.EndUpdate();
        }

        private void tvCity_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only city nodes are CitryTrreNode, so selecting a country or state disables OK.
            btnSure.Enabled = e.Node is ManuallySelectCity.CitryTrreNode;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            ManuallySelectCity.CitryTrreNode node = tvCity.SelectedNode as ManuallySelectCity.CitryTrreNode;
            if (node == null)
                return;
            // Subscribers run before the form closes; with none, OK only closes it.
            if (SureEvent != null)
                SureEvent(node);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tvCity_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-clicks on country or state nodes do not confirm anything.
            if (e.Node is ManuallySelectCity.CitryTrreNode)
                btnSure_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves SureEvent unraised.
            Close();
        }
    }
}
