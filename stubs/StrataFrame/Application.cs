// Stand-in for MicroFour StrataFrame's application start (not served by NuGet): raises the start events
// in order and runs the first form that InitializingApplication adds as the main form.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application
{
    public class ShowGatewayEventArgs : EventArgs
    {
        public bool ShowGatewayAfterMainFormClose { get; set; }
    }

    public class InitializingApplicationEventArgs : EventArgs
    {
        public List<Type> Forms { get; } = new List<Type>();
    }

    public class ShowLoginAndInitFormEventArgs : EventArgs
    {
    }

    public class UnhandledExceptionFoundEventArgs : EventArgs
    {
    }

    public static class StrataFrameApplication
    {
        public delegate void ShowGatewayEventHandler(ShowGatewayEventArgs e);
        public delegate void InitializingApplicationEventHandler(InitializingApplicationEventArgs e);
        public delegate void SetDataSourcesEventHandler();
        public delegate void UnhandledExceptionFoundEventHandler(UnhandledExceptionFoundEventArgs e);
        public delegate void ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitFormEventArgs e);

        public static event ShowGatewayEventHandler ShowGateway;
        public static event InitializingApplicationEventHandler InitializingApplication;
        public static event SetDataSourcesEventHandler SetDataSources;
        public static event UnhandledExceptionFoundEventHandler UnhandledExceptionFound;
        public static event ShowLoginAndInitializeFormEventHandler ShowLoginAndInitializeForm;

        public static void RunApplication()
        {
            InitializingApplicationEventArgs init = new InitializingApplicationEventArgs();
            InitializingApplication?.Invoke(init);
            SetDataSources?.Invoke();
            ShowLoginAndInitializeForm?.Invoke(new ShowLoginAndInitFormEventArgs());
            ShowGateway?.Invoke(new ShowGatewayEventArgs());
            System.Windows.Forms.Application.ThreadException += (sender, e) => UnhandledExceptionFound?.Invoke(new UnhandledExceptionFoundEventArgs());
            System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));
        }
    }
}
