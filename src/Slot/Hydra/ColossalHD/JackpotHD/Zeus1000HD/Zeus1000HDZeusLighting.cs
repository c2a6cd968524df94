/*
 * Plays a paired Zeus and lightning animation centred on one point. The constructor builds two
 * sprites from clones of the given compositions, and StartAnimation queues the fades, the flip and
 * the starts for the same time. Draw must be called every frame to advance and render both
 * sprites.
 */
using System;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.ColossalHD.JackpotHD.Zeus1000HD
{
    public class Zeus1000HDZeusLighting
    {
        /// <summary>
        /// These defaults stay in use unless both compositions are given, because both sprites are
        /// replaced together or not at all.
        /// </summary>
        PhantomSprite pSprite_SuperZeus = new PhantomSprite();
        PhantomSprite pSprite_Lightning = new PhantomSprite();

        const float _ANIM_DURATION = 2000f;
        public Zeus1000HDZeusLighting(AnimatingAEComposition zeus, AnimatingAEComposition lightning, PhantomPoint midPoint)
        {
            if (zeus != null && lightning != null)
            {
                pSprite_SuperZeus = PhantomSpriteFactory.CreateAnimatingAECompSprite((zeus.Clone() as AnimatingAEComposition), midPoint, 0);
                pSprite_Lightning = PhantomSpriteFactory.CreateAnimatingAECompSprite((lightning.Clone() as AnimatingAEComposition), midPoint, 0);
            }
        }

        public void StartAnimation(float fTime)
        {
            pSprite_SuperZeus.QueueFadeFromCurrent(fTime, 1, 0);
            // The lightning is mirrored on roughly half of the calls, chosen anew each time.
            pSprite_Lightning.QueueHorizontalFlip(fTime, (UnityEngine.Random.value >= 0.5));
            pSprite_Lightning.QueueFadeFromCurrent(fTime, 1, 0);
            pSprite_SuperZeus.QueueStartAnimation(fTime);
            pSprite_Lightning.QueueStartAnimation(fTime);
        }

        public void SetFadeOnSprites(float fade)
        {
            pSprite_SuperZeus.SetFadeLevel(fade);
            pSprite_Lightning.SetFadeLevel(fade);
        }

        public void Draw()
        {
            pSprite_SuperZeus.Update();
            pSprite_SuperZeus.Draw();
            pSprite_Lightning.Update();
            pSprite_Lightning.Draw();
        }
    }
}
