/*
 * Holds one button rectangle and hit-tests points against it. The test includes all four edges, so
 * a point at exactly x + w or y + h still counts as inside.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    public class MonopolyButton
    {
        private PhantomRect _pRect;

        public MonopolyButton(PhantomRect pButtonRect)
        {
            this._pRect = pButtonRect;
        }

        public bool ClickIsInsideButton(PhantomPoint pPoint)
        {
            bool isInsideButton = false;
            if (pPoint.x >= this._pRect.x && pPoint.y >= this._pRect.y && pPoint.x <= this._pRect.x + this._pRect.w && pPoint.y <= this._pRect.y + this._pRect.h)
            {
                isInsideButton = true;
            }

            return isInsideButton;
        }
    }
}
