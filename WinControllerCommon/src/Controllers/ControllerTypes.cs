namespace WinController.Common.Controllers
{
   /// <summary>
   /// Build target code type, in the end we only support the 32-bit VM and 16 bit type
   /// </summary>
   public enum ControllerTypes
   { 
      /// <summary>
      /// Value 0 is the 16-bit target; the next member is implicitly 1.
      /// </summary>
      VMRuntime16PIN = 0,
      VMRuntime32PIN
   }
}
