namespace ShepherdsStaffCentral
{
    using System;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// This module deals with all the photo constants, standards, etc.
    /// </summary>
    public static class Cls_Photo
    {
        /// <summary> Enumerations for Photo For. </summary>
        public enum gePhoto_For
        {
            Person,
            Household,
            Inventory
        }

        /// <summary> Enumerations for Orientation. </summary>
        public enum gePhoto_Orientation
        {
            Portrait,
            Landscape,
            Square
        }

        /// <summary> Enumerations for Aspect. </summary>
        public enum gePhoto_AspectRatio
        {
            Aspect1x1,
            Aspect3x2,
            Aspect4x3
        }

        /// <summary> Enumerations for Default Image. </summary>
        public enum gePhoto_DefaultToUse
        {
            SmallSquare, //* USE the SMALL square.
            LargeSquare, //* USE the LARGE square.
            OriginalImage //* USE the ORIGINAL image.
        }

        #region Large and Small Square Avatar settings. 

        /// <summary>
        /// These prefixes are put in front of the original photo filename to name its square
        /// copies. They must stay distinct from each other and from the P and H letters.
        /// </summary>
        public const string gucPhotoLargeSquareFilenamePrefix = "1";
        public const string gucPhotoSmallSquareFilenamePrefix = "2";

        /**********************************************************************
        *  All Cropping, Saving, and Display is Based on Aspect 1:1 (Square), *
        *  used for Default Photos and the Large and Small Avatar Square.     *
        *  Is Multiplier to Achieve the AspectRatio.                          *
        **********************************************************************/

        public const int gucPhotoBaseUnits = 115; //* root 1:1

        #endregion 

        #region   Aspect Ratio Standards

        /// <summary>
        /// Height 468 to width 312 is exactly 3:2, a portrait (taller than wide) frame.
        /// </summary>
        public const int gucAspect32H = 468;
        public const int gucAspect32W = 312;

        public const int gucAspect43H = 468;
        public const int gucAspect43W = 350;

        public const int gucAspect11H = 351; //* the default crop and save ratio is 1:1 now
        public const int gucAspect11W = 351;

        #endregion 

        #region   Technical Aspects of Large and Small AVATAR SQUARES

        /// <summary>
        /// The large avatar square is exactly twice the small one, 240 against 120 pixels.
        /// </summary>
        public const int gucAspectAvatarSquareLarge = 240;
        public const int gucAspectAvatarSquareSmall = 120;

        #endregion 

        /// <summary>
        /// Builds the filenames for: original, large square, small square.
        /// </summary>
        /// <param name="intRecordID">The int record id.</param>
        /// <param name="bytPhotoFor">The byt photo for.</param>
        /// <param name="strOriginalFilename">The string original filename.</param>
        /// <param name="strLargeSquareFilename">The string large square filename.</param>
        /// <param name="strSmallSquareFilename">The string small square filename.</param>
        public static void BuildPhotoFilenames(int intRecordID,
                                        byte bytPhotoFor,
                                        ref string strOriginalFilename,
                                        ref string strLargeSquareFilename,
                                        ref string strSmallSquareFilename)
        {
            // Every output starts empty, so a record id of zero or less returns three empty names.
            strOriginalFilename = string.Empty;
            strLargeSquareFilename = string.Empty;
            strSmallSquareFilename = string.Empty;

            string strStaffHousehold = "";

            // Only a positive id gets filenames. Zero or a negative id means no saved record, so
            // no photo name exists.
            if (intRecordID > 0)
            {
                // Only Person and Household get a letter. Inventory or any other value leaves the
                // prefix empty, so the name starts with "-CPH-".
                if (bytPhotoFor == (byte)gePhoto_For.Person)
                {
                    strStaffHousehold = "P";
                }
                else if (bytPhotoFor == (byte)gePhoto_For.Household)
                {
                    strStaffHousehold = "H";
                }


                // For a person with id 42 this gives "P-CPH-42-" plus the database GUID plus
                // ".bmp". The GUID keeps names from different databases apart.
                strOriginalFilename = strStaffHousehold + "-CPH-" +
                                      intRecordID.ToString() + "-" +
                                      SS_Project.Cls_Project.DatabaseGuid + ".bmp";

                // The one-character prefix goes before the original name, e.g. "1P-CPH-42-...bmp".
                // This keeps all three files for a record in step.
                strLargeSquareFilename =
                    Cls_Photo.gucPhotoLargeSquareFilenamePrefix +
                    strOriginalFilename;

                strSmallSquareFilename =
                    Cls_Photo.gucPhotoSmallSquareFilenamePrefix +
                    strOriginalFilename;
            }
        }

        public static Image CreateImageFromStream(string strImagePathAndName)
        {
            try
            {
                if (File.Exists(strImagePathAndName))
                {
                    //* Read into memory so the file is not locked. 
                    byte[] aryBytes = File.ReadAllBytes(strImagePathAndName);
                    MemoryStream objMemoryStream = new MemoryStream(aryBytes);

                    // The memory stream is left open because GDI+ needs its source stream for as
                    // long as the Image lives. The file on disk stays free to overwrite or delete.
                    return Image.FromStream(objMemoryStream);
                }
                // A missing file gives null rather than an exception. Callers must check for null.
                return null;
            }
            catch (Exception ex)
            {
                // Errors are reported and turned into null, so an unreadable or non-image file
                // looks the same to the caller as a missing one.
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
                return null;
            }
        }

    }
}
