// Stand-in for the licence manager's .NET wrapper and its licence server, which can't be had here.
// Its server always refuses: every checkout fails.
using System;

namespace LMBrickDotNetWrapper
{
    public delegate void LMHandler();

    public struct CallbackHandlerStruct
    {
        public LMHandler LMLicenseServerExitCallHandlerPointer;
        public LMHandler LMLicenseServerReconnectHandlerPointer;
        public LMHandler LMLicenseServerReconnectDoneHandlerPointer;
    }

    public class CommonLoadBrick : IDisposable
    {
        public CommonLoadBrick(string path, string name) { }
        public void Dispose() { }
    }

    public class LMBrickWrapper : IDisposable
    {
        public const uint Refused = 7;
        public const uint NotCheckedOut = 8;

        public LMBrickWrapper(string path, string name, int language) { }

        public uint LMInitJob(out uint job, ref CallbackHandlerStruct handlers)
        {
            job = 1;
            return 0;
        }

        public uint LMCheckoutFeature(uint job, string feature, string version) { return Refused; }
        public uint LMCheckinFeature(uint job, string feature) { return NotCheckedOut; }
        public void LMFreeJob(uint job) { }
        public void Dispose() { }
    }
}
