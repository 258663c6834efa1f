/*
 * Wraps one VM runtime target per controller setting and wires the target's cycle, code-error and
 * stop events to handlers. Code errors are reported to every subscriber and then to the base
 * handler. This override never adds a subscriber, but it removes subscribers under a writer lock.
 * The file also declares a serializable list type for controller settings.
 */
using System;
using System.Collections.Generic;
using VMRuntimeLib;
using WinController.Extension;
using WinController.Common;
using WinController.Common.Network;
using WinController.Common.Controllers;
using WinController.Common.Adapters;
using Libs.PraxisLogger;
using CPDev.CPCom;
using CPDev.Public;

namespace WinController
{
    public class Controller : ControllerBase
    {
        /// <summary>
        /// VMRuntime32PIN and VMRuntime16PIN both use the same runtime target; any other type leaves
        /// target null and the event wiring below throws.
        /// </summary>
        public Controller(ControllerSettings setting) : base(setting)
        {
            switch (Setting.ControllerType)
            {
                case ControllerTypes.VMRuntime32PIN:
                    target = new VMRuntimeLib.CPTarget();
                    break;
                case ControllerTypes.VMRuntime16PIN:
                    target = new VMRuntimeLib.CPTarget();
                    break;
            }

            target.OnCycleStart += target_OnCycleStart;
            target.OnCycleEnd += target_OnCycleEnd;
            target.OnCodeError += target_OnCodeError;
            target.OnStopped += target_Stopped;
        }

        

        protected override void target_OnCodeError(string sErrorMessage)
        {
            try
            {
                // IsRunning is cleared first. Each subscriber call has its own try, so a failing
                // subscriber does not keep the rest, or the base handler, from running.
                IsRunning = false;
                string report = this.Name + ": " + sErrorMessage;
                foreach (KeyValuePair<string, ICDevControllerCallbackInterface> kvp in subscribers)
                {

                    try
                    {
                        kvp.Value.CodeError(report);
                    }
                    catch
                    {
                    }
                }

                // Any exception from the base handler is swallowed by the outer catch, so the
                // target never sees a failure from this handler.
                base.target_OnCodeError(sErrorMessage);
            }
            catch
            {}
        }

        /// <summary>
        /// Always refuses and adds nothing to subscribers.
        /// </summary>
        override public bool Subscribe(string key)
        {
            return false;
        }

        override public void Unsubscribe(string key)
        {
            // Waits up to 2000 ms for the writer lock; on a timeout the acquire throws rather than
            // skipping. Removing a key that isn't there does nothing.
            subscribersLock.AcquireWriterLock(2000);
            if (subscribersLock.IsWriterLockHeld)
            {
                subscribers.Remove(key);
                subscribersLock.ReleaseWriterLock();
            }
        }
    }
    /// <summary>
    /// A serializable list of controller settings with only a default constructor.
    /// </summary>
    [Serializable]
    public class ControllerSettingsList : List<ControllerSettings>
    {
        public ControllerSettingsList()
            : base()
        {
        }
    }
}
