/*
 * Shows a caption-less attempts label above a masked keyword box. Setting LoginAttempsLeft stores
 * the count and also rewrites the label.
 */
using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Asks for the keyword of a keyword-protected device.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly Label _attemptsLabel = new Label();
        private readonly TextBox _keywordTextBox = new TextBox { PasswordChar = '*' };
        private byte _loginAttempsLeft;

        public LoginForm()
        {
            // The null caption makes the attempts label span the whole first row.
            DialogLayout.Build(this, "Login", (null, _attemptsLabel), ("Keyword:", _keywordTextBox));
        }

        public byte LoginAttempsLeft
        {
            get { return _loginAttempsLeft; }
            set
            {
                _loginAttempsLeft = value;
                // The label starts empty until this setter runs. For example, a value of 3 shows
                // "Login attempts left: 3".
                _attemptsLabel.Text = "Login attempts left: " + value;
            }
        }

        public string Keyword
        {
            get { return _keywordTextBox.Text; }
        }
    }
}
