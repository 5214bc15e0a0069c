// Stand-ins for the missing decoders and resources of the program's hidden strings: each gives back its key as text.
// The texts themselves are not in the tree.
namespace QCY5xNaMqrpfoXjU8k
{
    public static class gRQUhpwMj0c1iCBwN7
    {
        public static string DuAxZFPX2h(int n) => n.ToString();
    }
}

namespace DorbeRex.Contents
{
    // The screens bind to its texts by name (RM.General ...): each is its name.
    public class NumberedResources : System.Dynamic.DynamicObject
    {
        public string GetString(int n) => n.ToString();

        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            result = binder.Name;
            return true;
        }
    }

    public partial class GlobalVariables
    {
        public static readonly NumberedResources RM = new NumberedResources();
        public static string ApplicationName = "DorbeRex";
    }

    public static class ConstStrings
    {
        public const string ERROR_DISPLAY = nameof(ERROR_DISPLAY), ERROR_DISPLAY_IMPORT_EXPORT = nameof(ERROR_DISPLAY_IMPORT_EXPORT);
    }
}

namespace DorbeRex.Contents.Properties
{
    internal partial class Resources
    {
        internal static string BoxCaption_Diagnostics => nameof(BoxCaption_Diagnostics);
    }

    internal static class Strings
    {
        internal static string Message_Diagnositcs_IssuePeriod => nameof(Message_Diagnositcs_IssuePeriod);
    }
}
