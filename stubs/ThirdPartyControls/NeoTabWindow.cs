// Stand-in for NeoTabControlLibrary.NeoTabWindow (a third-party tab control that no registry
// serves): a tab control whose SelectedIndexChanged carries SelectedIndexChangedEventArgs.
using System;
using System.Windows.Forms;

namespace NeoTabControlLibrary
{
    public class NeoTabWindow : TabControl, System.ComponentModel.ISupportInitialize
    {
        private int titleHeight;

        public new event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;

        public bool isAddTitleLeftPadding { get; set; }

        public bool isDrawCloseButton { get; set; }

        public bool isDrawDropButton { get; set; }

        /// <summary>
        /// The name of the look the tabs are drawn in; the stand-in draws the standard tabs.
        /// </summary>
        public string RendererName { get; set; }

        /// <summary>
        /// The height of the tab titles.
        /// </summary>
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = value;
                if (value > 0)
                {
                    SizeMode = TabSizeMode.Normal;
                    ItemSize = new System.Drawing.Size(ItemSize.Width, value);
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // Mono leaves the page that takes a removed page's place hidden.
            if (SelectedTab != null) SelectedTab.Show();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new SelectedIndexChangedEventArgs());
        }
    }
}
