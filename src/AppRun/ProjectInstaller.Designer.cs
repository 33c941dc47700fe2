namespace AppRun
{
    [global::System.ComponentModel.RunInstaller(true)]
    public partial class ProjectInstaller : global::System.Configuration.Install.Installer
    {
        private global::System.ComponentModel.IContainer components;
        
        [global::System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ServiceProcessInstaller1")]
        private global::System.ServiceProcess.ServiceProcessInstaller _ServiceProcessInstaller1;
        
        [global::System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ServiceInstaller1")]
        private global::System.ServiceProcess.ServiceInstaller _ServiceInstaller1;
        
        public ProjectInstaller() : base()
        {
            this.InitializeComponent();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (((disposing == true) 
                            && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ServiceProcessInstaller1 = new global::System.ServiceProcess.ServiceProcessInstaller();
            this.ServiceInstaller1 = new global::System.ServiceProcess.ServiceInstaller();
            // 
            // ServiceProcessInstaller1
            // 
            this.ServiceProcessInstaller1.Account = global::System.ServiceProcess.ServiceAccount.LocalSystem;
            this.ServiceProcessInstaller1.Password = null;
            this.ServiceProcessInstaller1.Username = null;
            // 
            // ServiceInstaller1
            // 
            this.ServiceInstaller1.ServiceName = "Service1";
            this.ServiceInstaller1.StartType = global::System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new global::System.Configuration.Install.Installer[] {
                        this.ServiceProcessInstaller1,
                        this.ServiceInstaller1});
        }
        
        internal virtual global::System.ServiceProcess.ServiceProcessInstaller ServiceProcessInstaller1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ServiceProcessInstaller1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ServiceProcessInstaller1 = value;
            }
        }
        
        internal virtual global::System.ServiceProcess.ServiceInstaller ServiceInstaller1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ServiceInstaller1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ServiceInstaller1 = value;
            }
        }
    }
}
