// Stand-in for the SDK's COM server: the verifier. OnProgress is a plain C# event, as Mono cannot
// deliver COM events.
using System;

namespace fenrovex
{
    public class fcxVerifyClass : fcxVerify
    {
        static fcxVerifyClass()
        {
            StandIn.Register();
        }

        public event IfcxVerifyEvents_OnProgressEventHandler OnProgress;

        public event IfcxVerifyEvents_OnImageRenderProgressEventHandler OnImageRenderProgress
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        public fcx_Language Language { get; set; }

        public DateTime VerifyDate { get; set; }

        public string LastErrorMessage { get; private set; } = "";

        public void Clear()
        {
            LastErrorMessage = "";
        }

        public fcxSignatures Signatures { get { throw new NotSupportedException(); } }
        public bool LoadFromFile(string AFilename, string APassword) { throw new NotSupportedException(); }
        public void Verify() { throw new NotSupportedException(); }
        public bool CheckTimestampedFile(string AFilename) { throw new NotSupportedException(); }
        public bool SaveContentToFile(string AFilename) { throw new NotSupportedException(); }
        public bool SaveTimestampToFile(string AFilename) { throw new NotSupportedException(); }
    }
}
