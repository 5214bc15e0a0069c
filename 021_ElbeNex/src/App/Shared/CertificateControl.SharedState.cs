/*
 * Builds CertificateControl's shared static state once, before any member of the class is first
 * used, and answers name lookups against it. CrxatAn5N gets five names and ColumnHeaders six
 * texts, all from the string table; Session and Cache are also created here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Shared
{
    internal partial class CertificateControl : UserControl
    {
        // Without a licence only the names in CrxatAn5N (the free stats) are open.
        internal static bool IsAllowed(string name) => CrxatAn5N.Contains(name);
        /// <summary>
        /// Same answer as IsAllowed. The match is exact and case-sensitive, because
        /// List&lt;string&gt;.Contains uses default string equality.
        /// </summary>
        internal static bool mMivi4l4K(string name) => IsAllowed(name);

        static CertificateControl()
        {
            Session = new Activation.ActivationDialog(true);
            Cache = new PromptDialogs.ConfirmationForm(true);
            CrxatAn5N = new List<string>(new[]
            {
                StringTable.StringTable.Get(125192),
                StringTable.StringTable.Get(125206),
                StringTable.StringTable.Get(125218),
                StringTable.StringTable.Get(125242),
                StringTable.StringTable.Get(125266)
            });

            // Six header texts, kept in the order the string table ids are listed.
            ColumnHeaders = new[]
            {
                StringTable.StringTable.Get(125280), StringTable.StringTable.Get(125306),
                StringTable.StringTable.Get(125328), StringTable.StringTable.Get(125342),
                StringTable.StringTable.Get(125358), StringTable.StringTable.Get(125374)
            };
        }
    }
}
