namespace WinController.Common
{
    /// <summary>
    /// Callback interface of a CDevController, allows code of the device (including CDevControllers) to interact with the CDevController environment.
    /// </summary>
    public interface ICDevControllerCallbackInterface
    {
        /// <summary>
        /// This is called when the CDevController has stopped, after it was stopped by StopMachine() or by the code (not when paused, as this is an expected state).
        /// </summary>
        /// <param name="reason">A CDEV_STOP reason</param>
        void Stopped(int reason);

        /// <summary>
        /// Called when there was an error in the running code. This method allows for customized handling of errors.
        /// If this is not needed, simply call CDevController::CodeError() to run the default error handling which prints to the debug output and stops the machine.
        /// </summary>
        /// <param name="message">The error message</param>
        void CodeError(string message);
    }
}
