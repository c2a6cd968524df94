/*
 * Tests the Phantom drawing and timing classes. It covers compositions, fades, queued actions,
 * tile-map animation, flips, font layout, samples and button hit tests, using the draws StandIn
 * records. The screen is 1000 by 1000 pixels, so a normalized point maps to pixels by multiplying
 * by 1000. Frame builds a one-pixel texture named for its frame, and DrawnAfter clears the
 * recorded draws and returns the texture names of one draw call in order. Fades and queued actions
 * only advance when Update runs after the clock has moved.
 */
using System.Collections.Generic;
using System.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra.ColossalHD.JackpotHD.Zeus1000HD;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class PhantomSpriteTests : World
    {
        public PhantomSpriteTests()
        {
            // With a 1000 by 1000 screen, the point (0.5, 0.4) is expected at pixels (500, 400).
            StandIn.SetScreen(1000, 1000);
            StandIn.RunFrame();
        }

        private static PhantomTexture Frame(string name)
        {
            return new PhantomTexture(name, new Texture2D(1, 1) { name = name }, new Rect(0, 0, 1, 1), 0.1f, 0.2f);
        }

        /// <summary>Two layers, the first shown on frames 0-1 and the second on 2-3, at 10 frames a second.</summary>
        private static AnimatingAEComposition Composition(string name)
        {
            AELayer[] layers = { new AELayer(Frame(name + "A"), 0, 1, new PhantomPoint(0, 0)), new AELayer(Frame(name + "B"), 2, 3, new PhantomPoint(0, 0)) };
            // Four frames at 10 frames a second last 400 ms, with each frame taking 100 ms.
            return new AnimatingAEComposition(layers, 4, 10);
        }

        private static string[] DrawnAfter(System.Action draw)
        {
            StandIn.Draws.Clear();
            draw();
            return StandIn.Draws.Select(d => d.texture).ToArray();
        }

        [Fact]
        public void ZeusLightingFadesInAndAnimatesBothCompositionsAtItsMidpoint()
        {
            Zeus1000HDZeusLighting lighting = new Zeus1000HDZeusLighting(Composition("zeus"), Composition("bolt"), new PhantomPoint(0.5f, 0.4f));
            // Starting 100 ms ahead means nothing is drawn yet.
            lighting.StartAnimation(PhantomUtil.PhantomGetTimeMS() + 100);
            Assert.Empty(DrawnAfter(lighting.Draw));

            // 50 ms into the animation is frame 0, so both compositions draw their A layer,
            // centered on the midpoint at full alpha.
            RunMilliseconds(150);
            Assert.Equal(new[] { "zeusA", "boltA" }, DrawnAfter(lighting.Draw));
            foreach (DrawRecord draw in StandIn.Draws)
            {
                Assert.Equal(500, draw.screenRect.x + draw.screenRect.width / 2, 3);
                Assert.Equal(400, draw.screenRect.y + draw.screenRect.height / 2, 3);
                Assert.Equal(1, draw.color.a);
            }

            // 250 ms in is frame 2, so both switch to their B layer.
            RunMilliseconds(200);
            Assert.Equal(new[] { "zeusB", "boltB" }, DrawnAfter(lighting.Draw));
        }

        [Fact]
        public void ZeusLightingWithoutACompositionKeepsItsEmptySprites()
        {
            // With the first composition null, nothing is drawn at all, even though the bolt
            // composition is given and the fade is set to 1.
            Zeus1000HDZeusLighting lighting = new Zeus1000HDZeusLighting(null, Composition("bolt"), new PhantomPoint(0.5f, 0.4f));
            lighting.StartAnimation(PhantomUtil.PhantomGetTimeMS());
            lighting.SetFadeOnSprites(1);
            RunMilliseconds(100);

            Assert.Empty(DrawnAfter(lighting.Draw));
        }

        [Fact]
        public void QueuedFadeReachesItsEndValueAtItsEndTime()
        {
            PhantomSprite sprite = new PhantomSprite();
            sprite.SetFadeLevel(0);
            // The fade runs from 0 to 1 over 500 ms, starting 100 ms from now.
            sprite.QueueFade(PhantomUtil.PhantomGetTimeMS() + 100, 0, 1, 500);

            // At 350 ms the fade is 250 ms into its 500 ms, so the level is near 0.5 and the fade
            // is not finished.
            RunMilliseconds(350);
            sprite.Update();
            Assert.InRange(sprite.GetFadeLevel(), 0.4f, 0.6f);
            Assert.False(sprite.ActionsComplete());

            // At 610 ms the fade has passed its end at 600 ms, so the level is exactly 1 and every
            // queued action is complete.
            RunMilliseconds(260);
            sprite.Update();
            Assert.Equal(1, sprite.GetFadeLevel());
            Assert.True(sprite.ActionsComplete());
        }

        [Fact]
        public void QueuedStopStopsTheAnimationAtItsTime()
        {
            AnimatingTileMap tileMap = new AnimatingTileMap(new PhantomTileMap(new[] { Frame("a"), Frame("b") }), 0, 1, 10, true);
            PhantomSprite sprite = new PhantomSprite(tileMap);
            float now = PhantomUtil.PhantomGetTimeMS();
            // The start runs at once, and the stop is queued for 300 ms later.
            sprite.QueueStartAnimation(now);
            sprite.QueueStopAnimation(now + 300);

            sprite.Update();
            // At 250 ms the animation is still running, and at 350 ms the next Update has run the
            // stop.
            RunMilliseconds(250);
            sprite.Update();
            Assert.True(tileMap.IsAnimating());

            RunMilliseconds(100);
            sprite.Update();
            Assert.False(tileMap.IsAnimating());
        }

        [Fact]
        public void TileMapLoopsItsFramesAndAReversibleOnePlaysBack()
        {
            PhantomTileMap frames = new PhantomTileMap(new[] { Frame("a"), Frame("b"), Frame("c") });
            AnimatingTileMap looping = new AnimatingTileMap(frames, 0, 2, 10, true);
            // The reversible map plays its frames forward and then back once, then stops.
            AnimatingTileMap reversible = new AnimatingTileMap(frames, frames, 0, 0, 2, 10, bReversible: true);
            float start = PhantomUtil.PhantomGetTimeMS();
            looping.StartAnimation(start);
            reversible.StartAnimation(start);

            List<string> loop = new List<string>();
            List<string> back = new List<string>();
            // Samples at 50, 150 and on to 550 ms fall into frames 0 to 5 at 10 frames a second.
            // The looping map wraps back to a, while the reversible one plays a, b, c, b, a and
            // then stays on a once it stops.
            for (int i = 0; i < 6; i++)
            {
                looping.Update(start + i * 100 + 50);
                reversible.Update(start + i * 100 + 50);
                loop.Add(looping.GetCurrentTexture().name);
                back.Add(reversible.GetCurrentTexture().name);
            }

            Assert.Equal(new[] { "a", "b", "c", "a", "b", "c" }, loop);
            Assert.Equal(new[] { "a", "b", "c", "b", "a", "a" }, back);
            Assert.False(reversible.IsAnimating());
        }

        [Fact]
        public void HorizontalFlipIsRecordedInTheDraw()
        {
            PhantomSprite sprite = PhantomSpriteFactory.CreateTextureSprite(Frame("a"), new PhantomPoint(0.5f, 0.5f), 1);
            sprite.QueueHorizontalFlip(PhantomUtil.PhantomGetTimeMS(), true);
            sprite.Update();
            sprite.Draw();

            // The flip is recorded as a negative width: the 100 pixel sprite draws with width
            // -100.
            Assert.Equal(-100, StandIn.Draws.Single().screenRect.width, 3);
        }

        [Fact]
        public void FontSpriteLaysOutItsGlyphsAndFitsItsWidth()
        {
            PhantomFont font = new PhantomFont(new Dictionary<char, PhantomTexture> { { '1', Frame("one") }, { '0', Frame("zero") } });
            PhantomSprite sprite = PhantomSpriteFactory.CreateFontSprite(font, new PhantomPoint(0.5f, 0.5f), 1, "10", 0);
            // Each glyph draws 100 pixels wide, so "10" centered at 500 spans 400 to 600, placing
            // the glyphs at x 400 and 500.
            Assert.Equal(new[] { "one", "zero" }, DrawnAfter(sprite.Draw));
            Assert.Equal(new[] { 400f, 500f }, StandIn.Draws.Select(d => (float)System.Math.Round(d.screenRect.x)));

            // Fitting the 200 pixel text into a width of 0.1 (100 pixels) halves it. It then spans
            // 450 to 550, placing the glyphs at x 450 and 500.
            sprite.SetDrawWithinWidth(0.1f);
            DrawnAfter(sprite.Draw);
            Assert.Equal(new[] { 450f, 500f }, StandIn.Draws.Select(d => (float)System.Math.Round(d.screenRect.x)));
        }

        [Fact]
        public void SamplePlaysForItsLengthUnlessLoopedOrStopped()
        {
            // 44100 samples at 44100 Hz make a one second clip, so the sound has stopped by 1100
            // ms.
            PhantomSample sample = new PhantomSample(AudioClip.Create("ding", 44100, 1, 44100, false));
            sample.Play();
            Assert.True(sample.IsPlaying());
            RunMilliseconds(1100);
            Assert.False(sample.IsPlaying());

            // Played looping, the sample is still playing after 2 seconds, and Stop ends it at
            // once.
            sample.Play(true);
            RunMilliseconds(2000);
            Assert.True(sample.IsPlaying());
            sample.Stop();
            Assert.False(sample.IsPlaying());
        }

        [Fact]
        public void MonopolyButtonCountsItsEdgesAsInside()
        {
            // The rectangle spans x 0.1 to 0.4 and y 0.2 to 0.6. The far corner (0.4, 0.6) counts
            // as inside, while x 0.41 is outside.
            MonopolyButton button = new MonopolyButton(new PhantomRect(0.1f, 0.2f, 0.3f, 0.4f));

            Assert.True(button.ClickIsInsideButton(new PhantomPoint(0.4f, 0.6f)));
            Assert.False(button.ClickIsInsideButton(new PhantomPoint(0.41f, 0.6f)));
        }
    }
}
