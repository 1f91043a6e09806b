// Stand-in for MicroFour StrataFrame's UI parts (not served by NuGet): the standard form and the
// localization settings that the program's start sets.
using System.Globalization;
using System.Windows.Forms;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Messaging;

namespace MicroFour.StrataFrame.Messaging
{
    public enum MessageKeyDataType
    {
        None
    }
}

namespace MicroFour.StrataFrame.UI
{
    public static class Localization
    {
        public static MessageKeyDataType MessageKeyType { get; set; }

        public static int MessageLocaleID { get; set; }

        public static int GetActiveLanguage(string applicationKey, string languageKey, bool useStoredLanguage)
        {
            return CultureInfo.CurrentUICulture.LCID;
        }
    }
}

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    public class StandardForm : Form
    {
        public BusinessLayer PrimaryBusinessObject { get; set; }
    }
}
