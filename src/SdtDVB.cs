using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An option of a dropdown menu: the key its event posts and the title it shows.
   /// </summary>
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( ) { }
      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context ) : base(context) { }
      public string gxTpr_Eventkey { get; set; } = "";
      public string gxTpr_Title { get; set; } = "";
   }

   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( ) { }
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context ) : base(context) { }
   }
}
