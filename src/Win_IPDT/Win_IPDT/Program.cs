/*
 * Starts an update checker without waiting, then runs a Java GUI jar and blocks until it exits,
 * after which it kills processes named with an "IPDT" or "ipdt" prefix and exits. If anything in
 * the Java step throws, a Windows Forms window is shown instead.
 */
using System;
using System.Diagnostics;

namespace Win_IPDT
{
    class Program
    {
        static void Main(string[] args)
        {

            try
                {

                
            // Start the child process.
              Process p = new Process();
              p.StartInfo.FileName = "IPDT_CheckForUpdate.exe";
              p.StartInfo.Arguments = "";
              p.StartInfo.UseShellExecute = false;
              p.StartInfo.CreateNoWindow = true;
              // A failure here is swallowed, so the Java step runs either way.
              p.Start();
        }
        catch
            {
        }
  
            try {
            Process java = new Process();
              java.StartInfo.FileName = "Java.exe"; 
             java.StartInfo.Arguments=" -jar IPDT_GUI_OSI.jar";
            java.StartInfo.UseShellExecute = false;
            java.StartInfo.CreateNoWindow = true;

            java.Start();
            // The cleanup below runs only after the GUI closes.
            java.WaitForExit();
            Process[] processes = Process.GetProcesses();
            foreach (Process pr in processes)
            {
                // StartsWith is case-sensitive here, so each prefix casing is checked separately.
                if (pr.ProcessName.StartsWith("IPDT"))
                {
                    pr.Kill();
                }
                if (pr.ProcessName.StartsWith("ipdt"))
                {
                    pr.Kill();
                }
            
            }
            Environment.Exit(0);
            }
            catch
            { 
            // Reached if starting Java, waiting or any Kill throws.
            Form1 displayform = new Form1();
                System.Windows.Forms.Application.Run(displayform);
            }
        }
    }
}
