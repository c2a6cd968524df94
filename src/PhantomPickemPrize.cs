/// <summary>
/// One prize of a pick: iPrizeType 0 is credits and 1 a multiplier, of iPrizeValue.
/// </summary>
public class PhantomPickemPrize
{
	public int iPrizeType;
	public long iPrizeValue;
}
