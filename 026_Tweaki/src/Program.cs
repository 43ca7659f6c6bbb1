using System;
using System.Windows.Forms;
using NorviVio.Dumps;
using NorviVio.Framework.Utility.Logging;
using System.IO;
using DRAREREX.Misc;
using Tweaki.PSIM.DNS;
using Tweaki.POS;
using Tweaki.PSIM.Main;
using Tweaki.PSIM.MSSQL;
using Tweaki.Telemetry;
using Tweaki.VideoGrabber;
using Tweaki.PSIM.Network;
using Tweaki.PSIM.Photo;
using Tweaki.Version;
using Tweaki.VideoSubsystem;
using Tweaki.Windows;
using Tweaki.Debug;
using Tweaki.MVP;
using NorviVio.LocalizationForm;
using NorviVio.AppSetting;

namespace Tweaki
{
    static class Program
    {
        public static Log4NetRollingFile Log;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            IntellectRoot.InitRoot();

            initModules();
            
            startApp();
        }
        
        private static void initPresenter(TweakiPresenter presenter)
        {
            var pagePresenters = new IPagePresenter[]
            {
                new WindowsPagePresenter
                {
                    View = new WindowsPageView
                    {
                        Name = "PAGE_WINDOWS"
                    },
                    Model = new WindowsPageModel(),
                },
                new IntellectPagePresenter
                {
                    View = new IntellectPageView
                    {
                        Name = "PAGE_INTELLECT"
                    },
                    Model = new IntellectPageModel()
                },
                new DNSPagePresenter
                {
                    View = new DNSPageView
                    {
                        Name = "PAGE_DNS",
                        ParentName = "PAGE_INTELLECT"
                    },
                    Model = new DNSPageModel(),
                },
                new PhotoPagePresenter
                {
                    View = new PhotoPageView
                    {
                        Name = "PAGE_PHOTO",
                        ParentName = "PAGE_INTELLECT"
                    },
                    Model = new PhotoPageModel(),
                },
                new NetworkPagePresenter
                {
                    View = new NetworkPageView
                    {
                        Name = "PAGE_NETWORK", 
                        ParentName = "PAGE_INTELLECT"
                    },
                    Model = new NetworkPageModel(),
                },
                new MSSQLPagePresenter
                {
                    View = new MSSQLPageView
                    {
                        Name = "PAGE_MS_SQL", 
                        ParentName = "PAGE_INTELLECT"
                    },
                    Model = new MSSQLPageModel(),
                },
                new VideoSubsystemPagePresenter
                {
                    View = new VideoSubsystemPageView
                    {
                        Name = "PAGE_VIDEO_SUBSYSTEM"
                    },
                    Model = new VideoSubsystemPageModel(),
                },
                new VideoGrabberPagePresenter
                {
                    View = new VideoGrabberPageView
                    {
                        Name = "PAGE_VIDEO_GRABBER"
                    },
                    Model = new VideoGrabberPageModel(),
                },
                new TelemetryPagePresenter
                {
                    View = new TelemetryPageView
                    {
                        Name = "PAGE_TELEMETRY"
                    },
                    Model = new TelemetryPageModel(),
                },
                new POSPagePresenter
                {
                    View = new POSPageView
                    {
                        Name = "PAGE_POS"
                    },
                    Model = new POSPageModel(),
                },
                new DebugPagePresenter
                {
                    View = new DebugPageView
                    {
                        Name = Constants.PAGE_DEBUG
                    },
                    Model = new DebugPageModel(),
                },
                new VersionPagePresenter
                {
                    View = new VersionPageView
                    {
                        Name = "PAGE_VERSION"
                    },
                    Model = new VersionPageModel(),
                },
            };

            presenter.AddPages(pagePresenters);
        }

        private static void initModules()
        {
            UILocalizer.Get().LocalizeResource(typeof(ResourceConstants));

            NetDumpCollector.Run();

            if (SingleAppInstance.AlreadyExists)
            {
                Environment.Exit(0);
            }

            Log = new Log4NetRollingFile(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            Log.WriteInfo();
        }

        private static void startApp()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var view = new MainForm();
            var model = new TweakiPagePresentersAggregator();
            var presenter = new TweakiPresenter(view, model);

            initPresenter(presenter);
            
            Application.Run(view);
        }
    }
}
