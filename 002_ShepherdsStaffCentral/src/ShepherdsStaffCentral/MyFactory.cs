namespace ShepherdsStaffCentral
{
    public static class MyFactory
    {
        public class ViewImagesPictureClass
        {
            /// <summary>
            /// Who asks frmU_BackupRestore to show an image from a backup. General viewing is the default
            /// and the first value (0); the backup viewer passes 1.
            /// </summary>
            public enum Enum_CallingProcedureForViewingImages { eIsGeneralImageViewing }
        }
    }
}
