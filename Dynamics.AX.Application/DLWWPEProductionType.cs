/*
 * Declares a two-member enum and a companion class that resolves each member's value from its enum
 * and symbol names at run time.
 */
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
   public enum DLWWPEProductionType
   {
      Production = 0,
      Task = 1,
   }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
   public sealed class DLWWPEProductionType_Values
   {
      /// <summary>
      /// The lookup uses the enum name and symbol text, not the numeric constant.
      /// </summary>
      public static readonly DLWWPEProductionType Production = (DLWWPEProductionType)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("DLWWPEProductionType", @"Production");
      public static readonly DLWWPEProductionType Task = (DLWWPEProductionType)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("DLWWPEProductionType", @"Task");
   }
}
