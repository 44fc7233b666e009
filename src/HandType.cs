/*
 * Lists the hand choices UNDETERMINED, RIGHT, LEFT and THUMBS as COM-visible values pinned at 0 to
 * 3.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisibleAttribute(true), GuidAttribute("BE586DB7-2765-4C14-AA53-D1CD43C4A0BF")]
    public enum HandType
    {
        UNDETERMINED = 0,
        RIGHT = 1,
        LEFT = 2,
        THUMBS = 3
    }

}
