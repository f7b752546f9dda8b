/*
 * Supplies the images that the forms' designer code asks for. Each property returns a new blank 16
 * by 16 bitmap, not stored art.
 */
using System.Drawing;

namespace finance_project.Properties
{
    // The images of the Designer files. Their art is missing: each is a blank placeholder.
    internal static class Resources
    {
        /// <summary>
        /// Allocates a new 16 by 16 Bitmap on every call; nothing is cached, so each caller
        /// receives its own image to dispose.
        /// </summary>
        static Image Blank() { return new Bitmap(16, 16); }

        /// <summary>
        /// Every property below calls Blank, so two reads of the same property return two distinct,
        /// identical blank images.
        /// </summary>
        internal static Image emoticon { get { return Blank(); } }
        internal static Image Actions_session_exit_icon { get { return Blank(); } }
        internal static Image file_delete { get { return Blank(); } }
        internal static Image save_128 { get { return Blank(); } }
        internal static Image save_1282 { get { return Blank(); } }
        internal static Image maintenance_icon { get { return Blank(); } }
        internal static Image delete_752_546711 { get { return Blank(); } }
        internal static Image apply_1293741_960_720 { get { return Blank(); } }
        internal static Image _1 { get { return Blank(); } }
        internal static Image _11 { get { return Blank(); } }
        internal static Image Dapino_Flowered_Folder_Folder_flower_blue { get { return Blank(); } }
    }
}
