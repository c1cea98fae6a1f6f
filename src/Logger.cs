using System;
using System.IO;

namespace solrorix.argentina
{
    /// <summary>
    /// Appends timestamped lines to a text file and never throws to the caller.
    /// </summary>
    class Logger
    {
        private string fileName;

        public Logger(string file)
        {
            this.fileName = file;
        }
        public Logger()
        {
            // The default path sits at the root of C:, which may not be writable. In that case the
            // write is silently dropped.
            this.fileName = "C:/fiscal.log";
        }

        public void info(String logText)
        {
            try
            {

                // AppendText creates the file if it is missing. The using block closes it on every
                // call, so each call opens the file again.
                using (StreamWriter writer = File.AppendText(this.fileName))
                    writer.WriteLine(DateTime.Now + " - " + logText);
            }

            catch
            {
                //Si no puedo escribir, no me puedo quejar porque no tengo donde hacerlo.
                //para DEBUG es util.
            }

        }

        /// <summary>
        /// Writes the exception details between dashed separator lines so each entry can be found
        /// in a shared log.
        /// </summary>
        public void info(Exception ex)
        {


            try
            {

                using (StreamWriter writer = File.AppendText(this.fileName))
                {
                    writer.WriteLine("--------------------------------------------------------------------------------");
                    writer.WriteLine(DateTime.Now + " - EXCEPCION");
                    writer.WriteLine("Message: " + ex.Message);
                    writer.WriteLine("Source: " + ex.Source);
                    writer.WriteLine("TargetSite: " + ex.TargetSite);
                    writer.WriteLine("StackTrace: " + ex.StackTrace);
                    writer.WriteLine("InnerException: " + ex.InnerException);
                    writer.WriteLine("--------------------------------------------------------------------------------");
                }
            }

            catch
            {
                //Si no puedo escribir, no me puedo quejar porque no tengo donde hacerlo.
                //para DEBUG es util.
            }

        }
    }
}
