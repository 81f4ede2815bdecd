namespace FileSplitter.vbproj
{
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static MySettings m_Value;
        private static object m_SyncObject = new object();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings()
            : base()
        {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static MySettings Value
        {
            get
            {
                if ((m_Value == null))
                {
                    object obj = m_SyncObject;
                    global::System.Threading.Monitor.Enter(obj);
                    try
                    {
                        if ((m_Value == null))
                        {
                            m_Value = new MySettings();
                        }
                    }
                    finally
                    {
                        global::System.Threading.Monitor.Exit(obj);
                    }
                }
                return m_Value;
            }
        }
    }
}
