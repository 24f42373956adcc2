/*
 * Shows a license record in a dialog and lets the user refresh it from an order number and key.
 * The caller sets the public properties before showing the form, and Load copies them into the
 * controls through UpdateFormContent. Accept and Update Email both run LoadLicenseDetailsAsync,
 * which looks up the key, writes the results back into the properties and redraws the controls.
 * Accept then closes the dialog with OK, while Cancel closes it through the button's DialogResult,
 * with no handler.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalreLio
{
    public class LicenseForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labelName;
        private TextBox textBoxName;
        private TextBox textBoxEmail;
        private Label labelEmail;
        private TextBox textBoxOrganization;
        private Label labelOrganization;
        private TextBox textBoxStatus;
        private Label labelStatus;
        private Button buttonAccept;
        private Button buttonCancel;
        private TextBox textBoxKey;
        private Label labelKey;
        private Button buttonUpdateEmail;
        private TextBox textBoxExpiration;
        private Label labelExpiration;
        private Button buttonCloseTransaction;
        private TextBox textBoxOrderNumber;
        private Label labelOrderNumber;

        /// <summary>
        /// Only OrderNumber and LicenseKey can be edited on screen; the other values sit in
        /// read-only boxes and change only when a lookup succeeds.
        /// </summary>
        public int OrderNumber { get; set; }
        public string LicenseKey { get; set; }
        public string LicenseName { get; set; }
        public string LicenseEmail { get; set; }
        public string LicenseOrganization { get; set; }
        public string LicenseStatus { get; set; }
        public string LicenseExpiration { get; set; }
        public License License { get; set; }

        public LicenseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null icon keeps the icon that InitializeComponent loads from the form's resources.
        /// </summary>
        public LicenseForm(Icon icon) : this()
        {
            if (icon != null)
            {
                this.Icon = icon;
            }
        }

        private void LicenseForm_Load(object sender, EventArgs e)
        {
            UpdateFormContent();
        }

        /// <summary>
        /// Properties are the source of truth, so any text the user typed into the order number or
        /// key box is overwritten here. The Close Transaction button shows only when the status
        /// string equals StatusActive exactly.
        /// </summary>
        private void UpdateFormContent()
        {
            textBoxOrderNumber.Text = OrderNumber.ToString();
            textBoxKey.Text = LicenseKey;
            textBoxName.Text = LicenseName;
            textBoxEmail.Text = LicenseEmail;
            textBoxOrganization.Text = LicenseOrganization;
            textBoxStatus.Text = LicenseStatus;
            textBoxExpiration.Text = LicenseExpiration;

            if (LicenseStatus == Resources.Constants.StatusActive)
            {
                buttonCloseTransaction.Visible = true;
            }
            else
            {
                buttonCloseTransaction.Visible = false;
            }
        }

        /// <summary>
        /// LoadLicenseDetailsAsync catches its own lookup errors and returns normally on a
        /// placeholder key, so the dialog closes with OK in those cases as well. The catch here
        /// handles only exceptions that escape it, such as those thrown while showing its message
        /// boxes.
        /// </summary>
        private async void buttonAccept_Click(object sender, EventArgs e)
        {
            try
            {
                await LoadLicenseDetailsAsync();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Constants.CouldnotCloseTransactionErrorMessage + ex.Message, Resources.Constants.LicenseDetailsErrorMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void buttonUpdateEmail_Click(object sender, EventArgs e)
        {
            try
            {
                await LoadLicenseDetailsAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Constants.UpdatingEmailErrorMessage + ex.Message, Resources.Constants.LicenseDetailsErrorMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task LoadLicenseDetailsAsync()
        {
            // If the text does not parse, for example "12a", OrderNumber keeps its earlier value,
            // and the next refresh puts that value back in the box.
            if (int.TryParse(textBoxOrderNumber.Text, out int orderNumber))
            {
                this.OrderNumber = orderNumber;
            }

            this.LicenseKey = textBoxKey.Text;

            // A key equal to the placeholder stops the method before any lookup, and the stored
            // details stay as they were.
            if (this.LicenseKey == Resources.Constants.LicenseKeyPlaceholder)
            {
                MessageBox.Show(Resources.Constants.CannotGenerateAlreadyBoundLicense, Resources.Constants.CouldNotFetchLicenseMsg,
                    MessageBoxButtons.OK);
                return;
            }

            try
            {
                this.License = await License.returnLicenseDetailsAsync(this.LicenseKey);

                if (this.License != null)
                {
                    this.LicenseName = this.License.LicenseName;
                    this.LicenseEmail = this.License.LicenseEmail;
                    this.LicenseOrganization = this.License.LicenseOrganization;
                    // The expiration date is formatted with DateFormat before it is stored. The
                    // status comes from a second lookup by the same key, so it is fetched
                    // separately from the details.
                    this.LicenseExpiration = this.License.LicenseExpirationDate.ToString(Resources.Constants.DateFormat);
                    this.LicenseStatus = await License.returnLicenseStatusAsync(this.LicenseKey);

                    UpdateFormContent();
                }
                else
                {
                    MessageBox.Show(Resources.Constants.CouldNotFetchLicenseMsg, Resources.Constants.LicenseDetailsErrorMessage,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Constants.CreateKeyErrorMessage, Resources.Constants.LicenseDetailsErrorMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only shows an information message and changes no form state.
        /// </summary>
        private void buttonCloseTransaction_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Resources.Constants.ConfirmationCloseTransactionMessage,
                Resources.Constants.CloseTransactionTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only textBoxOrderNumber and textBoxKey are editable, and their tab order puts them
        /// first. Cancel closes the dialog through its DialogResult, with no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.textBoxEmail = new TextBox();
            this.labelEmail = new Label();
            this.textBoxOrganization = new TextBox();
            this.labelOrganization = new Label();
            this.textBoxStatus = new TextBox();
            this.labelStatus = new Label();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.textBoxKey = new TextBox();
            this.labelKey = new Label();
            this.buttonUpdateEmail = new Button();
            this.textBoxExpiration = new TextBox();
            this.labelExpiration = new Label();
            this.buttonCloseTransaction = new Button();
            this.textBoxOrderNumber = new TextBox();
            this.labelOrderNumber = new Label();
            this.SuspendLayout();
            //
            // labelName
            //
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(53, 84);
            this.labelName.Margin = new Padding(4, 0, 4, 0);
            this.labelName.Name = Resources.Constants.LicenseNameLabel;
            this.labelName.Size = new Size(47, 16);
            this.labelName.TabIndex = 0;
            this.labelName.Text = Resources.Constants.NameLabel;
            //
            // textBoxName
            //
            this.textBoxName.Location = new Point(112, 81);
            this.textBoxName.Margin = new Padding(4);
            this.textBoxName.Name = Resources.Constants.LicenseNameTextBox;
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new Size(404, 22);
            this.textBoxName.TabIndex = 3;
            //
            // textBoxEmail
            //
            this.textBoxEmail.Location = new Point(112, 112);
            this.textBoxEmail.Margin = new Padding(4);
            this.textBoxEmail.Name = Resources.Constants.LicenseEmailTextBox;
            this.textBoxEmail.ReadOnly = true;
            this.textBoxEmail.Size = new Size(404, 22);
            this.textBoxEmail.TabIndex = 4;
            //
            // labelEmail
            //
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new Point(56, 115);
            this.labelEmail.Margin = new Padding(4, 0, 4, 0);
            this.labelEmail.Name = Resources.Constants.LicenseEmailLabel;
            this.labelEmail.Size = new Size(44, 16);
            this.labelEmail.TabIndex = 2;
            this.labelEmail.Text = Resources.Constants.EmailLabel;
            //
            // textBoxOrganization
            //
            this.textBoxOrganization.Location = new Point(112, 143);
            this.textBoxOrganization.Margin = new Padding(4);
            this.textBoxOrganization.Name = Resources.Constants.OrganizationNameTextBox;
            this.textBoxOrganization.ReadOnly = true;
            this.textBoxOrganization.Size = new Size(404, 22);
            this.textBoxOrganization.TabIndex = 5;
            //
            // labelOrganization
            //
            this.labelOrganization.AutoSize = true;
            this.labelOrganization.Location = new Point(15, 146);
            this.labelOrganization.Margin = new Padding(4, 0, 4, 0);
            this.labelOrganization.Name = Resources.Constants.LicenseOrganizationLabel;
            this.labelOrganization.Size = new Size(85, 16);
            this.labelOrganization.TabIndex = 4;
            this.labelOrganization.Text = Resources.Constants.OrganizationLabel;
            //
            // textBoxStatus
            //
            this.textBoxStatus.Location = new Point(112, 174);
            this.textBoxStatus.Margin = new Padding(4);
            this.textBoxStatus.Name = Resources.Constants.LicenseStatusTextBox;
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new Size(404, 22);
            this.textBoxStatus.TabIndex = 6;
            //
            // labelStatus
            //
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(53, 177);
            this.labelStatus.Margin = new Padding(4, 0, 4, 0);
            this.labelStatus.Name = Resources.Constants.LicenseStatusLabel;
            this.labelStatus.Size = new Size(47, 16);
            this.labelStatus.TabIndex = 8;
            this.labelStatus.Text = Resources.Constants.StatusLabel;
            //
            // buttonAccept
            //
            this.buttonAccept.Location = new Point(308, 243);
            this.buttonAccept.Margin = new Padding(4);
            this.buttonAccept.Name = Resources.Constants.AcceptButtonName;
            this.buttonAccept.Size = new Size(100, 28);
            this.buttonAccept.TabIndex = 10;
            this.buttonAccept.Text = Resources.Constants.AcceptButton;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(416, 243);
            this.buttonCancel.Margin = new Padding(4);
            this.buttonCancel.Name = Resources.Constants.CancelButtonName;
            this.buttonCancel.Size = new Size(100, 28);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = Resources.Constants.CancelButton;
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // textBoxKey
            //
            this.textBoxKey.Location = new Point(112, 48);
            this.textBoxKey.Margin = new Padding(4);
            this.textBoxKey.Name = Resources.Constants.LicenseKeyTextBox;
            this.textBoxKey.Size = new Size(404, 22);
            this.textBoxKey.TabIndex = 2;
            //
            // labelKey
            //
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new Point(67, 53);
            this.labelKey.Margin = new Padding(4, 0, 4, 0);
            this.labelKey.Name = Resources.Constants.LicenseKeyLabel;
            this.labelKey.Size = new Size(33, 16);
            this.labelKey.TabIndex = 12;
            this.labelKey.Text = Resources.Constants.KeyLabel;
            //
            // buttonUpdateEmail
            //
            this.buttonUpdateEmail.Location = new Point(200, 243);
            this.buttonUpdateEmail.Margin = new Padding(4);
            this.buttonUpdateEmail.Name = Resources.Constants.UpdateEmailButtonName;
            this.buttonUpdateEmail.Size = new Size(100, 28);
            this.buttonUpdateEmail.TabIndex = 9;
            this.buttonUpdateEmail.Text = Resources.Constants.UpdateEmailButton;
            this.buttonUpdateEmail.UseVisualStyleBackColor = true;
            this.buttonUpdateEmail.Click += new EventHandler(this.buttonUpdateEmail_Click);
            //
            // textBoxExpiration
            //
            this.textBoxExpiration.Location = new Point(112, 205);
            this.textBoxExpiration.Margin = new Padding(4);
            this.textBoxExpiration.Name = Resources.Constants.ExpirationDateTextBox;
            this.textBoxExpiration.ReadOnly = true;
            this.textBoxExpiration.Size = new Size(404, 22);
            this.textBoxExpiration.TabIndex = 7;
            //
            // labelExpiration
            //
            this.labelExpiration.AutoSize = true;
            this.labelExpiration.Location = new Point(31, 208);
            this.labelExpiration.Margin = new Padding(4, 0, 4, 0);
            this.labelExpiration.Name = Resources.Constants.ExpirationLabelName;
            this.labelExpiration.Size = new Size(69, 16);
            this.labelExpiration.TabIndex = 14;
            this.labelExpiration.Text = Resources.Constants.ExpirationLabel;
            //
            // buttonCloseTransaction
            //
            this.buttonCloseTransaction.Location = new Point(92, 243);
            this.buttonCloseTransaction.Margin = new Padding(4);
            this.buttonCloseTransaction.Name = Resources.Constants.CloseTransactionButtonName;
            this.buttonCloseTransaction.Size = new Size(100, 28);
            this.buttonCloseTransaction.TabIndex = 8;
            this.buttonCloseTransaction.Text = Resources.Constants.CloseTransactionButton;
            this.buttonCloseTransaction.UseVisualStyleBackColor = true;
            this.buttonCloseTransaction.Click += new EventHandler(this.buttonCloseTransaction_Click);
            //
            // textBoxOrderNumber
            //
            this.textBoxOrderNumber.Location = new Point(112, 18);
            this.textBoxOrderNumber.Margin = new Padding(4);
            this.textBoxOrderNumber.Name = Resources.Constants.OrderNumberTextBox;
            this.textBoxOrderNumber.Size = new Size(404, 22);
            this.textBoxOrderNumber.TabIndex = 1;
            //
            // labelOrderNumber
            //
            this.labelOrderNumber.AutoSize = true;
            this.labelOrderNumber.Location = new Point(5, 21);
            this.labelOrderNumber.Margin = new Padding(4, 0, 4, 0);
            this.labelOrderNumber.Name = Resources.Constants.OrderNumberLabelName;
            this.labelOrderNumber.Size = new Size(95, 16);
            this.labelOrderNumber.TabIndex = 16;
            this.labelOrderNumber.Text = Resources.Constants.OrderNumberLabel;
            this.labelOrderNumber.TextAlign = ContentAlignment.TopRight;
            //
            // LicenseForm
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 284);
            this.Controls.Add(this.textBoxOrderNumber);
            this.Controls.Add(this.labelOrderNumber);
            this.Controls.Add(this.buttonCloseTransaction);
            this.Controls.Add(this.textBoxExpiration);
            this.Controls.Add(this.labelExpiration);
            this.Controls.Add(this.buttonUpdateEmail);
            this.Controls.Add(this.textBoxKey);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.textBoxOrganization);
            this.Controls.Add(this.labelOrganization);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.Icon = (System.Drawing.Icon)resources.GetObject(Resources.Constants.IconString);
            this.Margin = new Padding(4);
            this.Name = Resources.Constants.LicenseFormName;
            this.Text = Resources.Constants.LicenseFormText;
            this.Load += new EventHandler(this.LicenseForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
