/*
 * Holds the fixed English texts of the registrations dialog: captions, column headers, button
 * labels, confirmations and error prefixes. Braced numbers are string.Format slots, so each caller
 * must pass as many arguments as a text has slots.
 */
namespace DalreLio.Api
{
    /// <summary>Texts of <see cref="ManageRegistrationsForm"/>.</summary>
    internal static class StringValue
    {
        public const string Expr1 = "";
        public const string Expr11 = "Error";
        public const string Expr23 = "Confirm reregistration";
        public const string Expr27 = "Confirm deregistration";
        /// <summary>
        /// Expr51 to Expr53 take one value each. Expr70 to Expr72 are the same labels without a
        /// slot.
        /// </summary>
        public const string Expr51 = "Product: {0}";
        public const string Expr52 = "Order: {0}";
        public const string Expr53 = "E-mail: {0}";
        /// <summary>
        /// The error prefixes end in a space, so an exception message can be appended straight
        /// after them.
        /// </summary>
        public const string Expr54 = "Could not open the registrations: ";
        public const string Expr55 = "Could not load the registrations: ";
        public const string Expr56 = "Machines registered: {0}";
        public const string Expr57 = " (all slots in use)";
        /// <summary>
        /// Takes three values. string.Format(Expr58, 3, 3, Expr57) gives "Machines registered: 3 of
        /// 3 (all slots in use)", and the leading space of Expr57 keeps it apart from the count.
        /// </summary>
        public const string Expr58 = "Machines registered: {0} of {1}{2}";
        public const string Expr59 = "Select at least one machine to deregister.";
        public const string Expr60 = "Nothing selected";
        /// <summary>
        /// Expr61 and Expr67 are the single-machine confirmations. Expr81 and Expr82 put the number
        /// of selected machines in their slot.
        /// </summary>
        public const string Expr61 = "Deregister the selected machine?";
        public const string Expr62 = "Deregistered by the customer";
        public const string Expr63 = "{0} machine(s) deregistered.";
        public const string Expr64 = "Registrations updated";
        public const string Expr65 = "Could not deregister: ";
        public const string Expr66 = "Select at least one machine to reregister.";
        public const string Expr67 = "Reregister the selected machine?";
        public const string Expr68 = "{0} machine(s) reregistered.";
        public const string Expr69 = "Could not reregister: ";
        public const string Expr70 = "Product:";
        public const string Expr71 = "Order:";
        public const string Expr72 = "E-mail:";
        public const string Expr73 = "Machines registered:";
        public const string Expr74 = "Select";
        public const string Expr75 = "Machine";
        public const string Expr76 = "Registered";
        public const string Expr77 = "Last access";
        public const string Expr78 = "Status";
        public const string Expr79 = "Deregister";
        public const string Expr80 = "Reregister";
        public const string Expr81 = "Deregister the {0} selected machines?";
        public const string Expr82 = "Reregister the {0} selected machines?";
        public const string CjC = "Registration ID";
        public const string CjU = "Tick the machines to change, then deregister or reregister them.";
        public const string EIc = "Close";
        public const string BMd = "Cancel";
        public const string BMo = "Manage registrations";
    }
}
