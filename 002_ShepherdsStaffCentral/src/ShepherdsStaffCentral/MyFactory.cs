namespace ShepherdsStaffCentral
{
    public static class MyFactory
    {
        public static class ViewImagesPictureClass
        {
            /// <summary>
            /// Why an image in a backup file is looked at: frmU_BackupRestore passes 1 when viewing it
            /// and 0 when restoring it; general viewing (the default) shows no backup image.
            /// </summary>
            public enum Enum_CallingProcedureForViewingImages { eIsRestoringImage = 0, eIsViewingBackupImage = 1, eIsGeneralImageViewing = 2 }
        }
    }
}
