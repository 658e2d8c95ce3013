/*
 * Adapts a ServiceStack HTTP listener host to the Windows service lifecycle: the constructor
 * initializes the host, OnStart begins listening on the configured address and OnStop stops it.
 */
namespace WorkBook.RestService {
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.ServiceProcess;

    using ServiceStack.WebHost.Endpoints;

    internal class WindowsService : ServiceBase {
        private readonly AppHostHttpListenerBase appHost;
        private readonly string listeningOn;
        private IContainer components;

        public WindowsService(AppHostHttpListenerBase appHost, string listeningOn) {
            ServiceName = ConfigurationManager.AppSettings["ServiceName"];
            this.appHost = appHost;
            this.listeningOn = listeningOn;
            // Init runs here, once per process, so that OnStart can go straight to Start.
            this.appHost.Init();
            this.InitializeComponent();
        }

        protected override void OnStart(string[] args) {
            try {
                this.appHost.Start(this.listeningOn);
            } catch(Exception e) {
                // Rethrowing makes the service fail to start; the message adds the listening
                // address and the full exception text, message and inner exception.
                throw new Exception(
                    String.Format(
                        "Error starting application on : {0}{1}({2}) Message : {3}{4} Inner : {5}", 
                        this.listeningOn,
                        Environment.NewLine,
                        e,
                        e.Message,
                        Environment.NewLine,
                        e.InnerException));
            }
        }

        protected override void OnStop() { this.appHost.Stop(); }

        /// <summary>
        /// Managed components are released only when disposing is true, that is, on an explicit
        /// Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing); // Call the base Dispose method
        }

        private void InitializeComponent() { this.ServiceName = "WindowsService"; }
    }
}
