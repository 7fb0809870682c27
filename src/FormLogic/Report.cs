/*
 * Downloads a report from its URL over HTTP into a time-stamped file in the current directory,
 * then lets callers copy or delete that file. create picks the file extension from the URL and
 * streams the response to disk. On failure it leaves a short text note instead, so reportFile
 * points at either the report or that note. copy and remove act on whatever reportFile holds, so
 * they do nothing useful before create has run. Progress goes to the main form's status list, and
 * errors also go to Logger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Interface_Manager
{
    class Report
    {        
        private string reportName = null;
        private string reportURL = null;
        private string sEvent = null;

        /// <summary>
        /// Set by create, replaced by the failure note, or nulled if that note can't be written;
        /// getFile, copy and remove all read it.
        /// </summary>
        FileInfo reportFile = null;

        public Report() { }

        public Report(string name, string url)
        {
            Name = name;
            URL = url;

            reportFile = null;
        }

        public string Name
        {
            get { return reportName; }
            set { reportName = value; }
        }

        public string URL
        {
            get { return reportURL; }
            set { reportURL = value; }
        }

        public string getName()
        {
            return reportName;
        }

        public FileInfo getFile()
        {
            return reportFile;
        }
        
        public void create()
        {
            byte[] buf = new byte[8192];    // a buffer to store the incoming data
            int count = 0;

            string curdir = Directory.GetCurrentDirectory();
            string date = DateTime.Now.ToString("ddMMMyy");
            string time = DateTime.Now.ToString("HHmm");

            // detetermine filename extension based on report type - default is .txt
            string ext = ".txt";
            // The match ignores case and looks for the percent-encoded form of reportformat=pdf,
            // and likewise csv and html; any other URL keeps .txt.
            if (reportURL.ToLower().Contains("reportformat%3dpdf")) 
            {
                ext = ".pdf";
            } else
                if (reportURL.ToLower().Contains("reportformat%3dcsv"))
            {
                ext = ".csv";
            } else
                    if (reportURL.ToLower().Contains("reportformat%3dhtml"))
            {
                ext = ".html";
            }

            // For a report named Sales whose URL asks for PDF this gives <current
            // dir>\Sales_<ddMMMyy>_<HHmm>.pdf, so two runs in the same minute get the same name
            // and FileMode.Create overwrites.
            string filename = curdir + "\\" + reportName + "_" + date + "_" + time + ext;
            // Same stem with .txt for the failure note; for a .txt report this is the same path as
            // filename, so the note takes the report's place.
            string errorTxtfilename = curdir + "\\" + reportName + "_" + date + "_" + time + ".txt";

            FrmMain.form.lbReportStatus.Items.Add("Status:  Downloading data from " + reportURL + " to " + filename);
            FrmMain.form.lbReportStatus.Items.Add("Info:  Download Started at " + DateTime.Now.ToString());
            // Processes pending window messages so the status lines paint before the blocking
            // request below.
            Application.DoEvents();
    
            FileStream output = null;
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(reportURL); //throws WebException
                // 59 * 60 * 1000 = 3,540,000 ms allowed for the response to arrive.
                request.Timeout = 59 * 60 * 1000; // 59 min timeout
                response = (HttpWebResponse)request.GetResponse();//throws WebException  
                
                Stream input = response.GetResponseStream();//throws ObjectDisposed, InvalidOp
                
                FrmMain.form.lbReportStatus.Items.Add("Status:  Completed Report Download");
                FrmMain.form.lbReportStatus.Items.Add("Info:  Download completed at " + DateTime.Now.ToString());
                
                output = new FileStream(filename,FileMode.Create); //throws too many to list

                // Copies in chunks of up to 8192 bytes until Read returns 0 at the end of the
                // stream.
                do
                {
                    count = input.Read(buf, 0, buf.Length);
                    if (count != 0)
                        output.Write(buf, 0, count);//throws IO, NotSupported
                    else
                        break;
                }
                while (count > 0);
                output.Close();
                response.Close();
            }
            catch (Exception e)
            {
                // Either object may still be null, depending on which call threw, so each is
                // closed only if it was created.
                if (response != null)
                    response.Close();
                if (output != null)                 // a partial download is no report
                {
                    output.Close();
                    File.Delete(filename);
                }
                // Concatenating the exception logs its full text, including type and stack trace,
                // not just Message.
                sEvent = "Report Exception:  Message is " + e;
                Logger.WriteLog(sEvent, "Error", 13);                        
                FrmMain.form.lbReportStatus.Items.Add(sEvent);
            }

            // Reached after both success and failure; a partial file deleted above makes Exists
            // false, which routes to the failure branch.
            reportFile = new FileInfo(filename); 

            if (reportFile == null)
            {
                createDownloadFailFile(errorTxtfilename);
                sEvent = "File handle is null.  Couldn't Download Report " + reportName + " from " + reportURL;
                Logger.WriteLog(sEvent, "Error", 14);     
                FrmMain.form.lbReportStatus.Items.Add(sEvent);
            }
            else if (!(reportFile.Exists))
            {
                createDownloadFailFile(errorTxtfilename);
                sEvent = "Report File Doesn't Exist.  Couldn't Download Report " + reportName + " from " + reportURL;
                Logger.WriteLog(sEvent, "Error", 14);     
                FrmMain.form.lbReportStatus.Items.Add(sEvent);
            }
            else
            {
                FrmMain.form.lbReportStatus.Items.Add("Status:  Report " + reportName + " Downloaded to File " + filename);
            }
        }

        public void remove()
        {
            if (reportFile != null)
            {
                // Makes up to ten passes, and each one tries a delete only while Exists still
                // reports true; every failed attempt is logged separately.
                for (int i = 0; i < 10; i++)
                {
                    if (reportFile.Exists)
                    {
                        try
                        {
                            reportFile.Delete();
                        }
                        catch (Exception e)
                        {
                            sEvent = "Can't Delete Report " + reportFile.Name;
                            Logger.WriteLog(sEvent, "Error", 15);     
                            FrmMain.form.lbReportStatus.Items.Add(sEvent);
                            sEvent = "Exception Message is " + e.Message;
                            Logger.WriteLog(sEvent, "Error", 15);     
                            FrmMain.form.lbReportStatus.Items.Add(sEvent);
                        }
                    }
                }
                // Cleared even if every delete failed, so a later copy reports nothing to copy.
                reportFile = null;
            }
        }

        public void copy(DirectoryInfo copyDir)
        {
            if (reportFile != null && copyDir != null)
            {
                // Keeps the file's own name; CopyTo with true overwrites an existing copy in
                // copyDir.
                string copyFile = copyDir.FullName + "\\" + reportFile.Name;
            
                try
                {
                    reportFile.CopyTo(copyFile,true);
                    FrmMain.form.lbReportStatus.Items.Add("Status:  Report - Copied file to " + copyFile);
                }
                catch
                {
                    // The exception itself is not logged here, only the target path.
                    sEvent = "Can't Write Report To " + copyFile;
                    Logger.WriteLog(sEvent, "Error", 16);  
                    FrmMain.form.lbReportStatus.Items.Add(sEvent);
                }
            } else
            {
                FrmMain.form.lbReportStatus.Items.Add("Status: Report - Nothing to copy");
            }            
        }

        private void createDownloadFailFile(string filename)
        {
            try
            {
                // reportFile is pointed at the note before it is written, so getFile and copy hand
                // out the note; if writing fails, reportFile ends up null.
                reportFile = new FileInfo(filename);
                StreamWriter sw = reportFile.CreateText();
                sw.WriteLine("Couldn't download " + reportName + " from " + reportURL);
                sw.Flush();
                sw.Close();
            }
            catch (Exception)
            {
                sEvent = "Couldn't Create Report File " + filename;
                Logger.WriteLog(sEvent, "Error", 17);     
                FrmMain.form.lbReportStatus.Items.Add(sEvent);
                reportFile = null;
            }
        }
    }
}
