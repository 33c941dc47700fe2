namespace AppRun
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Service1 : global::System.ServiceProcess.ServiceBase
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Diagnostics.Process myProcess;

        public Service1() : base()
        {
            this.myProcess = new global::System.Diagnostics.Process();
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.MTAThread()]
        public static void Main()
        {
            global::System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new global::System.ServiceProcess.ServiceBase[] {
                    new Service1()};
            global::System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
