/*
 * Starts a Windows Forms application on the StrataFrame framework: Main turns on visual styles,
 * attaches static handlers to the framework's application events, then hands control to
 * RunApplication. The handlers set up the data connection, keep the gateway from reappearing after
 * the main form closes, register Form1 as the form to open, and set the message localization
 * language.
 */
using System;
using System.Windows.Forms;

namespace DevExGrid
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles(); 

            // Every handler is attached before RunApplication is called, so each is in place
            // whenever the framework raises its event during the run.
            MicroFour.StrataFrame.Application.StrataFrameApplication.ShowGateway += new MicroFour.StrataFrame.Application.StrataFrameApplication.ShowGatewayEventHandler(ShowGateway);
            MicroFour.StrataFrame.Application.StrataFrameApplication.InitializingApplication += new MicroFour.StrataFrame.Application.StrataFrameApplication.InitializingApplicationEventHandler(InitApplication);
            MicroFour.StrataFrame.Application.StrataFrameApplication.SetDataSources += new MicroFour.StrataFrame.Application.StrataFrameApplication.SetDataSourcesEventHandler(SetDataSources);
            MicroFour.StrataFrame.Application.StrataFrameApplication.UnhandledExceptionFound += new MicroFour.StrataFrame.Application.StrataFrameApplication.UnhandledExceptionFoundEventHandler(UnhandledExceptionFound);
            MicroFour.StrataFrame.Application.StrataFrameApplication.ShowLoginAndInitializeForm += new MicroFour.StrataFrame.Application.StrataFrameApplication.ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitMainForm);
            MicroFour.StrataFrame.Application.StrataFrameApplication.RunApplication();
        }

        private static void SetDataSources()
        {
            MicroFour.StrataFrame.Data.ConnectionManager.ApplicationKey = "StrataFrameSample";
            MicroFour.StrataFrame.Data.ConnectionManager.ApplicationDefaultTitle = "StrataFrame Samples";
            MicroFour.StrataFrame.Data.ConnectionManager.ApplicationDefaultDescription = "This application connection is used by StrataFrame Samples";
            MicroFour.StrataFrame.Data.ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", MicroFour.StrataFrame.Data.DataSourceTypeOptions.SQL, "StrataFrameSample", "This connection is used by StrataFrame Samples.");
            // SetConnections is called last so that the application key, default title and
            // description, and the required SQL data source item are all set before the
            // connections are applied.
            MicroFour.StrataFrame.Data.ConnectionManager.SetConnections();
        }

        private static void ShowGateway(MicroFour.StrataFrame.Application.ShowGatewayEventArgs e)
        {
            // With this set to false, closing the main form does not bring the gateway back.
            e.ShowGatewayAfterMainFormClose = false;
        }

        private static void ShowLoginAndInitMainForm(MicroFour.StrataFrame.Application.ShowLoginAndInitFormEventArgs e)
        {
        }

        private static void InitApplication(MicroFour.StrataFrame.Application.InitializingApplicationEventArgs e)
        {
            // Form1 is added to the framework's Forms collection as the form for it to open.
            e.Forms.Add(typeof(Form1));
            MicroFour.StrataFrame.UI.Localization.MessageKeyType = MicroFour.StrataFrame.Messaging.MessageKeyDataType.None;
            // The locale ID comes from GetActiveLanguage for the "DevExGrid" key and is assigned
            // after MessageKeyType has been set to None.
            MicroFour.StrataFrame.UI.Localization.MessageLocaleID = MicroFour.StrataFrame.UI.Localization.GetActiveLanguage("DevExGrid", "", false);
        }

        private static void UnhandledExceptionFound(MicroFour.StrataFrame.Application.UnhandledExceptionFoundEventArgs e)
        {
        }
    }
}
