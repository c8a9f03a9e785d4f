/*
 * Supplies the bitmaps that the forms use as icons, such as the image of the forum's Post button,
 * as static properties.
 */
using System.Drawing;

namespace HSLocator.MainCenter.Properties
{
    /// <summary>
    /// The program's icons. Their art is missing: each is a blank placeholder image.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each call makes a new 32 by 32 bitmap, so every property read returns a separate object,
        /// and a caller that disposes its image leaves the others untouched.
        /// </summary>
        private static Bitmap Blank() { return new Bitmap(32, 32); }

        internal static Bitmap RA_Logo_New { get { return Blank(); } }
        internal static Bitmap book_blue_view { get { return Blank(); } }
        internal static Bitmap bookmarks_preferences { get { return Blank(); } }
        internal static Bitmap books_preferences { get { return Blank(); } }
        internal static Bitmap box_preferences { get { return Blank(); } }
        internal static Bitmap businessmen { get { return Blank(); } }
        internal static Bitmap document { get { return Blank(); } }
        internal static Bitmap document_lock { get { return Blank(); } }
        internal static Bitmap document_text { get { return Blank(); } }
        internal static Bitmap download { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap fax { get { return Blank(); } }
        internal static Bitmap gear_refresh { get { return Blank(); } }
        internal static Bitmap home { get { return Blank(); } }
        internal static Bitmap keys { get { return Blank(); } }
        internal static Bitmap money_envelope { get { return Blank(); } }
    }
}
