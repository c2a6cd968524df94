/*
 * Tracks a time window in milliseconds against PhantomUtil.PhantomGetTimeMS, where a start time of
 * 0 means no active timer. StartTimer records the start and end times, and Update flags a
 * scheduled start once the clock passes it. IsDone reports expiry once, clearing the start so
 * later calls return false until the timer is restarted.
 */
namespace RENNOTIA.Foundation
{
public class PhantomSimpleTimer
{
	
	float fEndTime;
    float fStartTime;	
	bool bIsStarted;
    public PhantomSimpleTimer()
    {
        fEndTime = 0;
        fStartTime = 0;
        bIsStarted = false;             
    }

    public bool IsStarted()
    {
        return bIsStarted;
    }

	public void StartTimer(float fTimeToElapseInMS)
    {
        fStartTime = PhantomUtil.PhantomGetTimeMS();
        fEndTime = fStartTime + fTimeToElapseInMS;
        bIsStarted = true;     
	}

    /// <summary>
    /// bIsStarted is set only if the given start time has already been reached; otherwise a later
    /// Update sets it.
    /// </summary>
    public void StartTimer(float fStartTime, float fTimeToElapseInMS)
    {
        this.fStartTime = fStartTime; 
        fEndTime = this.fStartTime + fTimeToElapseInMS;
        bIsStarted = false;
        if (PhantomUtil.PhantomGetTimeMS() >= this.fStartTime)
        {
            bIsStarted = true;
        }
    }

    public void Update()
    {
        if ((fStartTime != 0) && (PhantomUtil.PhantomGetTimeMS() > fStartTime) && (fEndTime > fStartTime))
        {
            bIsStarted = true;
        }
    }

    public void ResetTimer()
    {
        fStartTime = 0;
        fEndTime = 0;            
        bIsStarted = false;        
    }

	/// <summary>
	/// For example, StartTimer(500) at clock 1000 sets the end to 1500, so the first call after
	/// 1500 returns true.
	/// </summary>
	public bool IsDone()
	{
        bool bStatus = false;
	    if((fStartTime != 0) && (fEndTime < PhantomUtil.PhantomGetTimeMS()))
        {
            bStatus = true ;
            fStartTime = 0 ;
			  bIsStarted = false;            
        }
        return bStatus;
	}
    /// <summary>
    /// Unlike IsDone, this only compares the end time and clears nothing.
    /// </summary>
    public bool IsCompleted()
    {
        bool bStatus = false;
     
        if (fEndTime<PhantomUtil.PhantomGetTimeMS())
        {
            bStatus = true;
      
        }
        return bStatus;
    }
}

}
