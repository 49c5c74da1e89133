namespace System.Windows.Forms
{
    /// <summary>
    /// The program's text box (the designers name it in this namespace). With isNumInput it takes
    /// digits only.
    /// </summary>
    public class CustomTextBox : TextBox
    {
        /// <summary>
        /// True where the box takes digits only.
        /// </summary>
        public bool isNumInput { get; set; }

        /// <summary>
        /// True where the box gets its own copy and paste menu.
        /// </summary>
        public bool isAddControCV { get; set; }

        /// <summary>
        /// The index of the item or row that the box belongs to, for its owner's use.
        /// </summary>
        public int ItemIndex { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (isNumInput && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
