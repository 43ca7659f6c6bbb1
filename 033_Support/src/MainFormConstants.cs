/*
 * Positions of the info, OK and error pictures in the status image list.
 */
namespace Support
{
    internal class MainFormConstants
    {
        public class ImageIndexes
        {
            public static int ImageInfo = 0;
            public static int ImageOk = 1;
            public static int ImageError = 2;
        }
    }
}
