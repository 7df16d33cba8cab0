// Stand-in for the outside logging library (namespace Logger): ExceptionLogger appends time-stamped
// lines to a file in the program's folder.
using System;
using System.IO;

namespace Logger
{
    public class ExceptionLogger
    {
        private static readonly object m_Lock = new object();
        private readonly string m_FilePath;

        public ExceptionLogger(string p_FileName)
        {
            m_FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_FileName);
        }

        public void LogError(string p_ClassName, string p_MethodName, Exception p_Exception)
        {
            Write("ERROR", p_ClassName + "." + p_MethodName + " : " + p_Exception);
        }

        public void LogError(string p_ClassName, string p_MethodName, string p_Message)
        {
            Write("ERROR", p_ClassName + "." + p_MethodName + " : " + p_Message);
        }

        public void LogInformation(string p_Message)
        {
            Write("INFO", p_Message);
        }

        private void Write(string p_Level, string p_Text)
        {
            lock (m_Lock)
            {
                File.AppendAllText(m_FilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + p_Level + "] " + p_Text + Environment.NewLine);
            }
        }
    }
}
