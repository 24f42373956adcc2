/*
 * Holds the texts, control names and date format of the licence dialog. Some constants are a
 * control's Name and others are the caption shown on it; the constant names do not reliably tell
 * which is which.
 */
namespace DalreLio.Resources
{
    /// <summary>Texts, control names and formats of <see cref="LicenseForm"/>.</summary>
    internal static class Constants
    {
        public const string StatusActive = "Active";
        /// <summary>
        /// CannotGenerateAlreadyBoundLicense is worded for the case where this placeholder is
        /// entered as the key.
        /// </summary>
        public const string LicenseKeyPlaceholder = "XXXX-XXXX-XXXX-XXXX";
        /// <summary>
        /// Date only with the year first, so any time of day is dropped when shown.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd";
        /// <summary>
        /// The resource key under which the Windows Forms designer stores a form's icon.
        /// </summary>
        public const string IconString = "$this.Icon";

        /// <summary>
        /// The error prefixes end in a space so an exception message can follow. The titles and
        /// confirmations stand on their own.
        /// </summary>
        public const string CouldnotCloseTransactionErrorMessage = "Could not close the transaction: ";
        public const string UpdatingEmailErrorMessage = "Could not update the e-mail: ";
        public const string LicenseDetailsErrorMessage = "License details";
        public const string CannotGenerateAlreadyBoundLicense = "Enter the licence key of your order; the placeholder key cannot be looked up.";
        public const string CouldNotFetchLicenseMsg = "Could not fetch the licence.";
        public const string CreateKeyErrorMessage = "No licence could be found for this key.";
        public const string ConfirmationCloseTransactionMessage = "The transaction is closed.";
        public const string CloseTransactionTitle = "Close transaction";

        public const string LicenseFormName = "LicenseForm";
        public const string LicenseFormText = "License";
        public const string OrderNumberLabelName = "labelOrderNumber";
        public const string OrderNumberLabel = "Order number:";
        public const string OrderNumberTextBox = "textBoxOrderNumber";
        /// <summary>
        /// Go by the value, not the name: LicenseKeyLabel holds the control name labelKey, while
        /// KeyLabel holds its caption. The same split applies to the name and organization pairs
        /// below.
        /// </summary>
        public const string LicenseKeyLabel = "labelKey";
        public const string KeyLabel = "Key:";
        public const string LicenseKeyTextBox = "textBoxKey";
        public const string LicenseNameLabel = "labelName";
        public const string NameLabel = "Name:";
        public const string LicenseNameTextBox = "textBoxName";
        public const string LicenseEmailLabel = "labelEmail";
        public const string EmailLabel = "E-mail:";
        public const string LicenseEmailTextBox = "textBoxEmail";
        public const string LicenseOrganizationLabel = "labelOrganization";
        public const string OrganizationLabel = "Organization:";
        public const string OrganizationNameTextBox = "textBoxOrganization";
        public const string LicenseStatusLabel = "labelStatus";
        public const string StatusLabel = "Status:";
        public const string LicenseStatusTextBox = "textBoxStatus";
        public const string ExpirationLabelName = "labelExpiration";
        public const string ExpirationLabel = "Expiration:";
        public const string ExpirationDateTextBox = "textBoxExpiration";
        public const string AcceptButtonName = "buttonAccept";
        public const string AcceptButton = "Accept";
        public const string CancelButtonName = "buttonCancel";
        public const string CancelButton = "Cancel";
        public const string UpdateEmailButtonName = "buttonUpdateEmail";
        public const string UpdateEmailButton = "Update";
        public const string CloseTransactionButtonName = "buttonCloseTransaction";
        public const string CloseTransactionButton = "Close deal";
    }
}
