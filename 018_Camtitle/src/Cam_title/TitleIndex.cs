/*
 * Holds one string constant, Name, set to "titles".
 */
namespace Cam_title
{
    class TitleIndex
    {
        public const string Name = "titles";
    }
}
