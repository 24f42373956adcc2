/*
 * Shows LicenseForm and ManageRegistrationsForm on the single UI thread through Dialogs.OnUiThread
 * and clicks their buttons. Dialogs.Run collects the text of each message box a click opens and
 * pumps messages until the given condition on those texts, or on the form, holds. The constructor
 * configures the API client before each test, so the forms' server calls meet the refusing
 * licensing endpoints.
 */
using System.Linq;
using System.Windows.Forms;
using DalreLio;
using Xunit;

/// <summary>The two dialogs, shown under Xvfb, against the refusing licence server.</summary>
public class DialogTests
{
    public DialogTests() => Stand.ConfigureApi();

    [Fact]
    public void LicenseFormLooksUpTheKeyAndShowsTheServersAnswer() => Dialogs.OnUiThread(() =>
    {
        // Values set before Show are checked once the form is shown, to see that they reach its
        // controls.
        using (var form = new LicenseForm { OrderNumber = 1001, LicenseKey = "KEY-1", LicenseStatus = "Active", LicenseName = "Ann Lee" })
        {
            form.Show();
            Assert.Equal("Ann Lee", Dialogs.Find(form, "textBoxName").Text);
            Assert.Equal("Order number:", Dialogs.Find(form, "labelOrderNumber").Text);
            Assert.NotNull(form.Icon);

            // Closing the transaction opens one message box, which Run answers with OK.
            Assert.Equal(new[] { "The transaction is closed." },
                Dialogs.Run(() => Dialogs.Click(form, "buttonCloseTransaction"), shown => shown.Count == 1));

            // The licence server refuses the key: the error is shown and the dialog still closes with OK.
            Assert.Equal(new[] { "No licence could be found for this key." },
                Dialogs.Run(() => Dialogs.Click(form, "buttonAccept"), shown => shown.Count == 1 && !form.Visible));
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    });

    [Fact]
    public void LicenseFormRefusesThePlaceholderKeyAndHidesCloseDealUnlessActive() => Dialogs.OnUiThread(() =>
    {
        using (var form = new LicenseForm { LicenseKey = "XXXX-XXXX-XXXX-XXXX", LicenseStatus = "active" })
        {
            form.Show();
            // With the placeholder key and a lowercase "active" status, the close-transaction
            // button stays hidden.
            Assert.False(Dialogs.Find(form, "buttonCloseTransaction").Visible);
            // The form itself rejects the placeholder key with its own prompt, before any lookup.
            Assert.Equal(new[] { "Enter the licence key of your order; the placeholder key cannot be looked up." },
                Dialogs.Run(() => Dialogs.Click(form, "buttonUpdateEmail"), shown => shown.Count == 1));
        }
    });

    [Fact]
    public void ManageRegistrationsListsWhatTheServerLeavesAndAsksForASelection() => Dialogs.OnUiThread(() =>
    {
        using (var form = new ManageRegistrationsForm("GARBEBEX Tools", 1001, "ann.lee@example.com"))
        {
            // Loading finishes asynchronously, so pumping goes on until the deregister button is
            // enabled and the slot label has gained its count.
            Dialogs.Run(() => form.Show(), shown => Dialogs.Find(form, "btnDeregister").Enabled && Dialogs.Find(form, "lblSlotStatus").Text != "Machines registered:");
            Assert.Equal("Product: GARBEBEX Tools", Dialogs.Find(form, "lblHeader").Text);
            Assert.Equal("Order: 1001", Dialogs.Find(form, "lblOrder").Text);
            // The refusing server leaves no registrations and an unknown maximum.
            Assert.Equal("Machines registered: 0", Dialogs.Find(form, "lblSlotStatus").Text);
            var grid = (DataGridView)Dialogs.Find(form, "gridRegistrations");
            // No rows, because the refused lookup returns an empty list.
            Assert.Equal(0, grid.Rows.Count);
            // Hidden columns are left out of the comparison.
            Assert.Equal(new[] { "Select", "Machine", "Registered", "Last access", "Status" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));

            // With no rows, both buttons stop at a selection prompt, so nothing is changed and no
            // current machine is picked.
            Assert.Equal(new[] { "Select at least one machine to deregister." },
                Dialogs.Run(() => Dialogs.Click(form, "btnDeregister"), shown => shown.Count == 1));
            Assert.Equal(new[] { "Select at least one machine to reregister." },
                Dialogs.Run(() => Dialogs.Click(form, "btnReregister"), shown => shown.Count == 1));
            Assert.Null(form.CurrentMachineRegistrationGuid);
            Assert.False(form.RegistrationsModified);
        }
    });
}
