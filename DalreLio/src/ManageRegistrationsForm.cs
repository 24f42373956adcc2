/*
 * Shows, in a modal WinForms dialog, the machines registered against one order and billing email,
 * and lets the user disable or re-enable the checked ones. The constructors store product, order
 * and email, and the subscription overloads also seed the product and variation ids.
 * InitializeComponent builds the controls, and Form_Load fills the header and calls LoadDataAsync.
 * LoadDataAsync fetches the registrations and the allowed maximum from ProductRegistrationTracker
 * into currentRegistrations and currentMachineMax, and the grid and slot label are redrawn from
 * those two fields. Both action handlers read checked ids from the hidden id column, call
 * SetEnabled once per id, set RegistrationsModified on any success, then reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalreLio
{
    /// <summary>
    /// Dialog for managing product registrations. Lists machines that have registered a
    /// license key, shows the allowed maximum, and lets the customer deregister (release)
    /// or reregister selected machines.
    /// </summary>
    public class ManageRegistrationsForm : Form
    {
        private readonly string productName;
        private readonly int orderNumber;
        private readonly string billingEmail;
        /// <summary>
        /// Set only by the subscription constructor from its first line item and null otherwise;
        /// together with variationIdSeed it is passed to GetMaxAllowed so the maximum can be
        /// resolved per product and variation.
        /// </summary>
        private readonly int? parentProductIdSeed;
        private readonly int? variationIdSeed;
        private readonly string applicationName;
        /// <summary>
        /// Replaced as a whole on each load; starting as an empty list lets PopulateGrid and
        /// UpdateSlotStatus run without a null check before the first fetch finishes.
        /// </summary>
        private List<ProductRegistration> currentRegistrations = new List<ProductRegistration>();
        /// <summary>
        /// A negative value is treated by UpdateSlotStatus as an unknown maximum.
        /// </summary>
        private int currentMachineMax;

        private System.ComponentModel.IContainer components;
        private Label lblHeader;
        private Label lblOrder;
        private Label lblEmail;
        private Label lblSlotStatus;
        private DataGridView gridRegistrations;
        private DataGridViewCheckBoxColumn colSelect;
        private DataGridViewTextBoxColumn colMachineName;
        private DataGridViewTextBoxColumn colRegistered;
        private DataGridViewTextBoxColumn colLastAccess;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colRegistrationId;
        private Button btnDeregister;
        private Button btnReregister;
        private Button btnRefresh;
        private Button btnCancel;
        private Label lblHint;
        private Panel panelHeader;

        /// <summary>True if any registration was changed while this dialog was open.</summary>
        public bool RegistrationsModified { get; private set; }

        /// <summary>The registration Guid for the machine the dialog ran on, if any.</summary>
        public Guid? CurrentMachineRegistrationGuid { get; private set; }

        /// <summary>Creates the dialog for a given product / order / email.</summary>
        public ManageRegistrationsForm(string productName, int orderNumber, string billingEmail)
        {
            // A blank or null product name or email is rejected here, so the subscription
            // constructor throws the same way when the subscription is null and no product name
            // can be taken from it.
            if (string.IsNullOrWhiteSpace(productName)) throw new ArgumentNullException(nameof(productName));
            if (string.IsNullOrWhiteSpace(billingEmail)) throw new ArgumentNullException(nameof(billingEmail));

            this.productName = productName;
            this.orderNumber = orderNumber;
            this.billingEmail = billingEmail;

            InitializeComponent();
        }

        /// <summary>Creates the dialog for a given product / order / email and sets its icon.</summary>
        public ManageRegistrationsForm(string productName, int orderNumber, string billingEmail, Icon icon)
            : this(productName, orderNumber, billingEmail)
        {
            if (icon != null) this.Icon = icon;
        }

        /// <summary>Creates the dialog for a WooCommerce subscription.</summary>
        public ManageRegistrationsForm(WooSubscription subscription, string applicationName)
            : this(
                subscription != null && subscription.LineItems != null && subscription.LineItems.Count > 0
                    ? subscription.LineItems[0].Name : (subscription != null ? subscription.ProductName : null),
                subscription != null ? subscription.ParentId.GetValueOrDefault() : 0,
                subscription != null && subscription.Billing != null ? subscription.Billing.Email : Api.StringValue.Expr1)
        {
            // Runs after the chained constructor, so InitializeComponent has already run when the
            // seeds are set; they are read only later, in LoadDataAsync.
            if (subscription != null && subscription.LineItems != null && subscription.LineItems.Count > 0)
            {
                parentProductIdSeed = subscription.LineItems[0].ProductId;
                variationIdSeed = subscription.LineItems[0].VariationId;
            }
            this.applicationName = applicationName;
        }

        /// <summary>Creates the dialog for a WooCommerce subscription and sets its icon.</summary>
        public ManageRegistrationsForm(WooSubscription subscription, string applicationName, Icon icon)
            : this(subscription, applicationName)
        {
            if (icon != null) this.Icon = icon;
        }

        /// <summary>
        /// The header labels are set before the try, so they show even if the fetch fails; the
        /// placeholder texts from InitializeComponent are overwritten here.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // Header context.
            lblHeader.Text = string.Format(Api.StringValue.Expr51, productName);
            lblOrder.Text = string.Format(Api.StringValue.Expr52, orderNumber);
            lblEmail.Text = string.Format(Api.StringValue.Expr53, billingEmail);

            try
            {
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Api.StringValue.Expr54 + ex.Message, Api.StringValue.Expr11, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetch the registration list and the allowed maximum, then populate the grid and slot counter.
        /// </summary>
        private async Task LoadDataAsync()
        {
            // Buttons are disabled during the fetch and the finally block re-enables them whether
            // the fetch succeeds or throws, so a failed load still leaves both actions usable.
            try
            {
                Cursor = Cursors.WaitCursor;
                btnDeregister.Enabled = false;
                btnReregister.Enabled = false;

                currentRegistrations = await ProductRegistrationTracker.GetRegistrations(productName, orderNumber, billingEmail);

                // Find the registration for the machine the dialog is running on.
                var localMachine = currentRegistrations.Find(r => string.Equals(r.MachineName, Environment.MachineName, StringComparison.OrdinalIgnoreCase) && r.IsEnabled);
                // When no match is found the property keeps any earlier value; it is not reset to
                // null on reload.
                if (localMachine != null) CurrentMachineRegistrationGuid = localMachine.ProductRegistrationGuid;

                // The maximum is fetched after the registrations, so if it throws,
                // currentRegistrations is already updated but the grid is not redrawn.
                currentMachineMax = await ProductRegistrationTracker.GetMaxAllowed(productName, parentProductIdSeed, variationIdSeed);
                PopulateGrid();
                UpdateSlotStatus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Api.StringValue.Expr55 + ex.Message, Api.StringValue.Expr11, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnDeregister.Enabled = true;
                btnReregister.Enabled = true;
            }
        }

        private void PopulateGrid()
        {
            gridRegistrations.Rows.Clear();
            foreach (ProductRegistration registration in currentRegistrations)
            {
                // Values are positional and must follow the column order given to
                // Columns.AddRange; each row starts unchecked, and the last value feeds the hidden
                // id column read by the action handlers.
                gridRegistrations.Rows.Add(false,
                    registration.MachineName,
                    registration.RegisteredDisplay,
                    registration.LastAccessDisplay,
                    registration.StatusDisplay,
                    registration.ProductRegistrationId); // hidden PK column
            }
        }

        /// <summary>
        /// Compute the number of enabled registrations versus the allowed slots and append a
        /// warning when the customer is at capacity.
        /// </summary>
        private void UpdateSlotStatus()
        {
            // Only enabled registrations take a slot; for example, four rows with one disabled
            // give a count of 3.
            int currentCount = 0;
            foreach (var registration in currentRegistrations)
            {
                if (registration.IsEnabled) currentCount++;
            }

            if (currentMachineMax < 0)
            {
                // Max unknown — just show the count without judgment.
                lblSlotStatus.Text = string.Format(Api.StringValue.Expr56, currentCount);
                return;
            }

            // At or over capacity the warning text is appended: count 3 with max 3 gets it, while
            // count 2 with max 5 gets Expr1. A max of 0 triggers the warning even with no
            // registrations.
            string trailing = currentCount >= currentMachineMax ? Api.StringValue.Expr57 : Api.StringValue.Expr1;
            lblSlotStatus.Text = string.Format(Api.StringValue.Expr58, currentCount, currentMachineMax, trailing);
        }

        private async void btnDeregister_Click(object sender, EventArgs e)
        {
            var selected = new List<int>();
            foreach (DataGridViewRow row in gridRegistrations.Rows)
            {
                // An unset checkbox cell yields null through the as-cast, which is treated as
                // unchecked.
                bool isChecked = (row.Cells[colSelect.Index].Value as bool?) ?? false;
                if (isChecked)
                {
                    // The hard cast relies on the id column holding the int that PopulateGrid
                    // stored.
                    int registrationId = (int)row.Cells[colRegistrationId.Index].Value;
                    selected.Add(registrationId);
                }
            }

            if (selected.Count == 0)
            {
                MessageBox.Show(Api.StringValue.Expr59, Api.StringValue.Expr60, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The singular message is used for one id and the formatted plural for more, with the
            // count filled in.
            var confirm = MessageBox.Show(
                selected.Count == 1 ? Api.StringValue.Expr61 : string.Format(Api.StringValue.Expr81, selected.Count),
                Api.StringValue.Expr27,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (confirm != DialogResult.Yes) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                btnDeregister.Enabled = false;
                btnReregister.Enabled = false;

                int succeeded = 0;
                // Ids are disabled one at a time and awaited in turn; a false result is only left
                // out of the count, while an exception stops the loop and skips both the success
                // message and the reload.
                foreach (int registrationId in selected)
                {
                    bool ok = await ProductRegistrationTracker.SetEnabled(registrationId, false, orderNumber, billingEmail, Api.StringValue.Expr62);
                    if (ok) succeeded++;
                }

                // RegistrationsModified is set only if at least one call succeeded, so a run where
                // every call returned false leaves it unchanged.
                if (succeeded > 0)
                {
                    RegistrationsModified = true;
                    MessageBox.Show(string.Format(Api.StringValue.Expr63, succeeded), Api.StringValue.Expr64,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The reload re-enables the buttons in its own finally; the outer finally then
                // does so again.
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Api.StringValue.Expr65 + ex.Message, Api.StringValue.Expr11, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnDeregister.Enabled = true;
                btnReregister.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors btnDeregister_Click but passes true and a null final argument to SetEnabled.
        /// </summary>
        private async void btnReregister_Click(object sender, EventArgs e)
        {
            var selected = new List<int>();
            foreach (DataGridViewRow row in gridRegistrations.Rows)
            {
                bool isChecked = (row.Cells[colSelect.Index].Value as bool?) ?? false;
                if (isChecked)
                {
                    int registrationId = (int)row.Cells[colRegistrationId.Index].Value;
                    selected.Add(registrationId);
                }
            }

            if (selected.Count == 0)
            {
                MessageBox.Show(Api.StringValue.Expr66, Api.StringValue.Expr60, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var confirm = MessageBox.Show(
                selected.Count == 1 ? Api.StringValue.Expr67 : string.Format(Api.StringValue.Expr82, selected.Count),
                Api.StringValue.Expr23,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (confirm != DialogResult.Yes) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                btnDeregister.Enabled = false;
                btnReregister.Enabled = false;

                int succeeded = 0;
                foreach (int registrationId in selected)
                {
                    // Each id is re-enabled on its own; the service may refuse when slots are
                    // full, which shows up only as a false result and a lower success count.
                    bool ok = await ProductRegistrationTracker.SetEnabled(registrationId, true, orderNumber, billingEmail, null);
                    if (ok) succeeded++;
                }

                if (succeeded > 0)
                {
                    RegistrationsModified = true;
                    MessageBox.Show(string.Format(Api.StringValue.Expr68, succeeded), Api.StringValue.Expr64,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Api.StringValue.Expr69 + ex.Message, Api.StringValue.Expr11, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnDeregister.Enabled = true;
                btnReregister.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to btnRefresh, which is also the form's AcceptButton, so clicking it or pressing
        /// Enter closes the dialog with OK; the caller can then read RegistrationsModified.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so Escape
            // closes the dialog the same way.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>Ensure the checkbox cell value is committed on single click.</summary>
        private void gridRegistrations_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a checkbox only changes the edited cell's state; EndEdit commits it so the
            // action handlers read the new Value. Header clicks (row -1) are ignored.
            if (e.ColumnIndex == colSelect.Index && e.RowIndex >= 0)
            {
                gridRegistrations.EndEdit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls, with layout suspended until every property is set;
        /// Form_Load is hooked last, and the grid's id column stays hidden while still holding each
        /// row's key.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lblOrder = new Label();
            this.lblEmail = new Label();
            this.lblSlotStatus = new Label();
            this.gridRegistrations = new DataGridView();
            this.colSelect = new DataGridViewCheckBoxColumn();
            this.colMachineName = new DataGridViewTextBoxColumn();
            this.colRegistered = new DataGridViewTextBoxColumn();
            this.colLastAccess = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            this.colRegistrationId = new DataGridViewTextBoxColumn();
            this.btnDeregister = new Button();
            this.btnReregister = new Button();
            this.btnRefresh = new Button();
            this.btnCancel = new Button();
            this.lblHint = new Label();
            this.panelHeader = new Panel();

            ((System.ComponentModel.ISupportInitialize)(this.gridRegistrations)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();

            // lblHeader
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(12, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(143, 15);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = Api.StringValue.Expr70;

            // lblOrder
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new Point(12, 30);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new Size(73, 13);
            this.lblOrder.TabIndex = 1;
            this.lblOrder.Text = Api.StringValue.Expr71;

            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new Point(12, 48);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(123, 13);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = Api.StringValue.Expr72;

            // lblSlotStatus
            this.lblSlotStatus.AutoSize = true;
            this.lblSlotStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSlotStatus.ForeColor = Color.DarkRed;
            this.lblSlotStatus.Location = new Point(12, 68);
            this.lblSlotStatus.Name = "lblSlotStatus";
            this.lblSlotStatus.Size = new Size(206, 13);
            this.lblSlotStatus.TabIndex = 3;
            this.lblSlotStatus.Text = Api.StringValue.Expr73;

            // gridRegistrations
            this.gridRegistrations.AllowUserToAddRows = false;
            this.gridRegistrations.AllowUserToDeleteRows = false;
            this.gridRegistrations.AllowUserToResizeRows = false;
            this.gridRegistrations.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.gridRegistrations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRegistrations.Columns.AddRange(new DataGridViewColumn[] {
            this.colSelect,
            this.colMachineName,
            this.colRegistered,
            this.colLastAccess,
            this.colStatus,
            this.colRegistrationId});
            this.gridRegistrations.Location = new Point(12, 100);
            this.gridRegistrations.Name = "gridRegistrations";
            this.gridRegistrations.RowHeadersVisible = false;
            this.gridRegistrations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridRegistrations.Size = new Size(560, 200);
            this.gridRegistrations.TabIndex = 4;
            this.gridRegistrations.CellContentClick += new DataGridViewCellEventHandler(this.gridRegistrations_CellContentClick);

            // colSelect
            this.colSelect.HeaderText = Api.StringValue.Expr74;
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 50;

            // colMachineName
            this.colMachineName.HeaderText = Api.StringValue.Expr75;
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.ReadOnly = true;
            this.colMachineName.Width = 150;

            // colRegistered
            this.colRegistered.HeaderText = Api.StringValue.Expr76;
            this.colRegistered.Name = "colRegistered";
            this.colRegistered.ReadOnly = true;
            this.colRegistered.Width = 100;

            // colLastAccess
            this.colLastAccess.HeaderText = Api.StringValue.Expr77;
            this.colLastAccess.Name = "colLastAccess";
            this.colLastAccess.ReadOnly = true;
            this.colLastAccess.Width = 130;

            // colStatus
            this.colStatus.HeaderText = Api.StringValue.Expr78;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 70;

            // colRegistrationId (hidden PK)
            this.colRegistrationId.HeaderText = Api.StringValue.CjC;
            this.colRegistrationId.Name = "colRegistrationId";
            this.colRegistrationId.ReadOnly = true;
            this.colRegistrationId.Visible = false;

            // btnDeregister
            this.btnDeregister.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDeregister.Location = new Point(12, 306);
            this.btnDeregister.Name = "btnDeregister";
            this.btnDeregister.Size = new Size(120, 23);
            this.btnDeregister.TabIndex = 5;
            this.btnDeregister.Text = Api.StringValue.Expr79;
            this.btnDeregister.UseVisualStyleBackColor = true;
            this.btnDeregister.Click += new EventHandler(this.btnDeregister_Click);

            // btnReregister
            this.btnReregister.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnReregister.Location = new Point(138, 306);
            this.btnReregister.Name = "btnReregister";
            this.btnReregister.Size = new Size(120, 23);
            this.btnReregister.TabIndex = 6;
            this.btnReregister.Text = Api.StringValue.Expr80;
            this.btnReregister.UseVisualStyleBackColor = true;
            this.btnReregister.Click += new EventHandler(this.btnReregister_Click);

            // btnRefresh
            this.btnRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRefresh.Location = new Point(416, 306);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = Api.StringValue.EIc;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnClose_Click);

            // btnCancel
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(497, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = Api.StringValue.BMd;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            // lblHint
            this.lblHint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblHint.AutoSize = true;
            this.lblHint.ForeColor = SystemColors.GrayText;
            this.lblHint.Location = new Point(12, 336);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new Size(323, 13);
            this.lblHint.TabIndex = 9;
            this.lblHint.Text = Api.StringValue.CjU;

            // panelHeader
            this.panelHeader.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.panelHeader.BackColor = SystemColors.ControlLight;
            this.panelHeader.Controls.Add(this.lblHeader);
            this.panelHeader.Controls.Add(this.lblOrder);
            this.panelHeader.Controls.Add(this.lblEmail);
            this.panelHeader.Controls.Add(this.lblSlotStatus);
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(584, 94);
            this.panelHeader.TabIndex = 10;

            // ManageRegistrationsForm
            this.AcceptButton = this.btnRefresh;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 361);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnReregister);
            this.Controls.Add(this.btnDeregister);
            this.Controls.Add(this.gridRegistrations);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 350);
            this.Name = "ManageRegistrationsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Api.StringValue.BMo;
            this.Load += new EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistrations)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
