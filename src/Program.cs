using System;
using LMBrickDotNetWrapper;

namespace LicCheck
{
    class Program
    {
        static void Main(string[] args)
        {
            CommonLoadBrick o = new CommonLoadBrick("", "");
            LMBrickWrapper l = new LMBrickWrapper("", "", 1033);

            CallbackHandlerStruct h = new CallbackHandlerStruct();
            uint hJob = 0;
            uint code = 0;

            h.LMLicenseServerExitCallHandlerPointer = null;
            h.LMLicenseServerReconnectHandlerPointer = null;
            h.LMLicenseServerReconnectDoneHandlerPointer = null;

            code = l.LMInitJob(out hJob, ref h);
            code = l.LMCheckoutFeature(hJob, "EUS_HVA_HVAC", "1.0");
            // Check in only after a checkout returning 0, so the exit code is the checkout failure
            // or the checkin result.
            if (code == 0) {
                code = l.LMCheckinFeature(hJob, "EUS_HVA_HVAC");
            }
            l.LMFreeJob(hJob);
            l.Dispose();
            o.Dispose();
            // Codes above int.MaxValue become negative exit codes.
            System.Environment.Exit((int)code);
        }
    }
}
