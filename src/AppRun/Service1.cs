/*
 * Starts the program named on the first line of AppRunPath.txt, in the service's base directory,
 * with a hidden window when the service starts, and kills it when the service stops, logging each
 * step to the Application event log. Both handlers share the Process field created in the
 * constructor.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace AppRun
{
    partial class Service1
    {

        protected override void OnStart(string[] args)
        {
            StreamReader sr = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppRunPath.txt"));
            string AppName = sr.ReadLine();
            sr.Close();

            myProcess.StartInfo.FileName = AppName;
            myProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            // The working directory is the service's own application folder.
            myProcess.StartInfo.WorkingDirectory = My.MyProject.Application.Info.DirectoryPath;

            myProcess.Start();

            try
            {
                EventLog eventlog = new EventLog("Application");
                eventlog.Source = "ServiceTimer";
                eventlog.WriteEntry("Service started at " + DateTime.Now);
                eventlog.Close();
            }
            catch (Exception)
            {

            }
        }

        protected override void OnStop()
        {
            try
            {
                // Kill runs only if the launched program is still running.
                if (!myProcess.HasExited)
                    myProcess.Kill();
                EventLog eventlog = new EventLog("Application");
                eventlog.Source = "ServiceTimer";
                eventlog.WriteEntry("Service shutdown at " + DateTime.Now);
                eventlog.Close();
            }
            catch (Exception)
            {

            }
        }
    }
}
