// Stand-in for the scroll-snap control of the outside UI extensions library, with only the members
// that the game's scripts call.
namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Scrolls a row of cards so that one of them is in view.
    /// </summary>
    public class HorizontalScrollSnap : MonoBehaviour
    {
        /// <summary>
        /// The Transform that scrolls; its children are the cards.
        /// </summary>
        public Transform ScreensContainer;

        /// <summary>
        /// For each card, the container position that brings that card into view: the card's own
        /// position, mirrored.
        /// </summary>
        public Vector3[] PositionsLevels
        {
            get
            {
                Vector3[] positions = new Vector3[ScreensContainer.childCount];
                for (int i = 0; i < positions.Length; i++)
                {
                    Vector3 card = ScreensContainer.GetChild(i).localPosition;
                    positions[i] = new Vector3(-card.x, -card.y, ScreensContainer.localPosition.z);
                }
                return positions;
            }
        }
    }
}
