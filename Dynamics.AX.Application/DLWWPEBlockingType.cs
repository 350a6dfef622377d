/*
 * Declares a three-member enum and a companion class whose static fields look up each member's
 * value by symbol name at run time rather than using the compiled constants.
 */
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
   public enum DLWWPEBlockingType
   {
      None = 0,
      Warning = 1,
      Error = 2,
   }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
   public sealed class DLWWPEBlockingType_Values
   {
      /// <summary>
      /// These static fields are set once, when the class is first used.
      /// </summary>
      public static readonly DLWWPEBlockingType None = (DLWWPEBlockingType)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("DLWWPEBlockingType", @"None");
      public static readonly DLWWPEBlockingType Warning = (DLWWPEBlockingType)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("DLWWPEBlockingType", @"Warning");
      public static readonly DLWWPEBlockingType Error = (DLWWPEBlockingType)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("DLWWPEBlockingType", @"Error");
   }
}
