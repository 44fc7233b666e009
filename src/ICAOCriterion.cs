/*
 * Enumerates face-image check criteria for COM, with ICAO_NOT_SUPPORTED pinned at -1 and every
 * later member numbered implicitly from 0.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisibleAttribute(true), GuidAttribute("433C8C84-4782-4387-8A1B-269288E4D97E")]
    public enum ICAOCriterion
    {
        ICAO_NOT_SUPPORTED = -1,
        /// <summary>
        /// Implicit numbering starts here at 0 and rises by one, so ICAO_BLURRED is 1 and
        /// ICAO_TOKENFRONTAL_IMAGE_RATIO is 27; inserting or reordering members shifts every later
        /// value that COM clients see.
        /// </summary>
        ICAO_NON_FRONTAL,
        ICAO_BLURRED,
        ICAO_BAD_LIGHTING,
        ICAO_HOTS_SPOTS,
        ICAO_UNNATURAL_COLOR,
        ICAO_LOW_DYNAMIC,
        ICAO_RED_EYES,
        ICAO_EYE_CLOSED,
        ICAO_BAD_EXPOSURE,
        ICAO_EYES_LOOKING_AWAY,
        ICAO_NON_UNIFORM_BACKGROUND,
        ICAO_MOUTH_OPEN,
        ICAO_GLASSES_FRAMES_ON_EYES,
        ICAO_GLASSES_REFLECTIONS,
        ICAO_HAIR_ON_EYES,
        ICAO_WEAR_SANITARY_MASK,
        ICAO_FULLFRONTAL_VERTICAL_POS,
        ICAO_FULLFRONTAL_HORIZONTAL_POS,
        ICAO_FULLFRONTAL_FACELENGTH_RATIO,
        ICAO_FULLFRONTAL_FACEWIDTH_RATIO,
        ICAO_FULLFRONTAL_TILTED_FACE,
        ICAO_FULLFRONTAL_MIN_RESOLUTION,
        ICAO_FULLFRONTAL_IMAGE_RATIO,
        ICAO_TOKENFRONTAL_EYE_COORDY,
        ICAO_TOKENFRONTAL_EYE_COORDXLEFT,
        ICAO_TOKENFRONTAL_EYE_COORDXRIGHT,
        ICAO_TOKENFRONTAL_MIN_RESOLUTION,
        ICAO_TOKENFRONTAL_IMAGE_RATIO
    }

}
