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
                    lock (m_SyncObject)
                    {
                        if ((m_Value == null))
                        {
                            m_Value = new MySettings();
                        }
                    }
                }
                return m_Value;
            }
        }
    }
}
