using System;
using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Keeps the quad arrays built for the game by name, so one built once is drawn again rather
	/// than built again.
	/// </summary>
	public class GameRenderer
	{
		private readonly Dictionary<string, PhantomQuadArrayMeshRenderable> pQuadArrays = new Dictionary<string, PhantomQuadArrayMeshRenderable>();

		public PhantomQuadArrayMeshRenderable GetOrCreateQuadArray(WinningLineInfo payline, string name, Func<WinningLineInfo, PhantomQuadArrayMeshRenderable> creator)
		{
			PhantomQuadArrayMeshRenderable pQuads;
			if (!pQuadArrays.TryGetValue(name, out pQuads))
			{
				pQuads = creator(payline);
				pQuadArrays[name] = pQuads;
			}
			return pQuads;
		}
	}
}
