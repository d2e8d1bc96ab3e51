using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Asks for a new keyword, typed twice.
    /// </summary>
    public class AddKeywordForm : Form
    {
        private readonly TextBox _keywordTextBox = new TextBox { PasswordChar = '*' };
        private readonly TextBox _confirmTextBox = new TextBox { PasswordChar = '*' };

        public AddKeywordForm()
        {
            DialogLayout.Build(this, "Add keyword", ("Keyword:", _keywordTextBox), ("Confirm keyword:", _confirmTextBox));
        }

        public string Keyword
        {
            get { return _keywordTextBox.Text; }
        }

        public string ConfirmKeyword
        {
            get { return _confirmTextBox.Text; }
        }
    }
}
