/*
 * Tests whether one license feature can be obtained: it starts a license job, checks the feature
 * out, returns it on success, releases the job and wrappers, and exits with the resulting status.
 */
using System;
using LMBrickDotNetWrapper;

namespace LicCheck
{
    class Program
    {
        static void Main(string[] args)
        {
            CommonLoadBrick loader = new CommonLoadBrick("", "");
            LMBrickWrapper wrapper = new LMBrickWrapper("", "", 1033);

            CallbackHandlerStruct handlers = new CallbackHandlerStruct();
            uint hJob = 0;
            uint code = 0;

            handlers.LMLicenseServerExitCallHandlerPointer = null;
            handlers.LMLicenseServerReconnectHandlerPointer = null;
            handlers.LMLicenseServerReconnectDoneHandlerPointer = null;

            code = wrapper.LMInitJob(out hJob, ref handlers);
            code = wrapper.LMCheckoutFeature(hJob, "EUS_HVA_HVAC", "1.0");
            if (code == 0) {
                code = wrapper.LMCheckinFeature(hJob, "EUS_HVA_HVAC");
            }
            wrapper.LMFreeJob(hJob);
            wrapper.Dispose();
            loader.Dispose();
            // Exit status is the checkout error, or the checkin result after a successful
            // checkout, so 0 means both succeeded.
            System.Environment.Exit((int)code);
        }
    }
}
