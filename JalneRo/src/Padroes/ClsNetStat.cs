/*
 * Lists local ports in use by running netstat with all connections, numeric addresses and owning
 * process ids, then parses each TCP or UDP row into protocol, port and process name. LookupProcess
 * turns each row's process id into a name. GetNextFreePort builds on the list, counting upward
 * from a starting port until it finds one that is not listed.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections.Generic;

namespace JalneRo.Padroes
{
    public static class ClsNetStat
    {
        public static List<ClsNetStatPort> GetPortsInUse()
        {
            List<ClsNetStatPort> ports = new List<ClsNetStatPort>();

            try
            {
                using (Process p = new Process())
                {
                    ProcessStartInfo ps = new ProcessStartInfo();
                    ps.Arguments = "-a -n -o";
                    ps.FileName = "netstat.exe";
                    ps.UseShellExecute = false;
                    ps.CreateNoWindow = true;
                    ps.WindowStyle = ProcessWindowStyle.Hidden;
                    ps.RedirectStandardInput = true;
                    ps.RedirectStandardOutput = true;
                    ps.RedirectStandardError = true;

                    p.StartInfo = ps;
                    p.Start();

                    StreamReader stdOutput = p.StandardOutput;
                    StreamReader stdError = p.StandardError;

                    string content = stdOutput.ReadToEnd() + stdError.ReadToEnd();
                    string exitStatus = p.ExitCode.ToString();

                    //Get The Rows
                    string[] rows = Regex.Split(content, "\r\n");
                    foreach (string row in rows)
                    {
                        //Split it baby
                        string[] tokens = Regex.Split(row, "\\s+");
                        // Header and blank lines are dropped here because their second token is
                        // neither "TCP" nor "UDP".
                        if (tokens.Length > 4 && (tokens[1].Equals("UDP") || tokens[1].Equals("TCP")))
                        {
                            string localAddress = Regex.Replace(tokens[2], @"\[(.*?)\]", "1.1.1.1");
                            ports.Add(new ClsNetStatPort
                            {
                                Protocol = localAddress.Contains("1.1.1.1") ? $"{tokens[1]}v6" : $"{tokens[1]}v4",
                                Port = localAddress.Split(':')[1],
                                ProcessName = tokens[1] == "UDP" ? LookupProcess(Convert.ToInt32(tokens[4])) : LookupProcess(Convert.ToInt32(tokens[5]))
                            });
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Any failure, including a non-numeric process id, is only written to the console,
                // and the ports gathered before it are still returned.
                Console.WriteLine(objException.Message);
            }

            return ports;
        }

        public static string LookupProcess(int pid)
        {
            string procName;
            // Returns "-" when no process with that id can be found or its name cannot be read.
            try { procName = Process.GetProcessById(pid).ProcessName; }
            catch (Exception) { procName = "-"; }
            return procName;
        }

        public static string GetNextFreePort(int pPort)
        {
            // Netstat runs once, so ports that become busy during the scan are not seen.
            var portsInUse = GetPortsInUse();
            bool found = false;
            var nextPort = pPort;

            while (!found)
            {
                // Ports are compared as text. For example, with 5432 and 5433 listed, a start of
                // 5432 returns "5434".
                if(portsInUse.Exists(it => it.Port == nextPort.ToString()))
                {
                    nextPort++;
                }
                else
                {
                    found = true;
                }
            }

            return nextPort.ToString();
        }
    }
}
