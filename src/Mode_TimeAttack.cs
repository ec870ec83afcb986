/*
 * Runs a checkpoint time-attack HUD. Each checkpoint adds its segment time to the countdown and
 * schedules a delayed checkpoint display. Update checks the total time against the level limit and
 * shows the seconds left in the current segment, starting the ten-second countdown when that value
 * reaches 9.
 */
using UnityEngine;

public class Mode_TimeAttack : RaceUI_Mode
	{
	private bool newLap;
	private int lastTime;
	/// <summary>
	/// Timer for the delayed checkpoint display: -100 means idle, and a positive value counts down.
	/// </summary>
	private float showAdd = -100f;
	public Mode_TimeAttack(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car):base(mode, raceUI, raceMgr, car)
		{
		raceUI.labelRaceLeftTime.cachedGameObject.SetActive(false);
		raceUI.labelPositionTotal.cachedGameObject.SetActive(false);
		}
	
	private static Vector3 scaleFrom = new Vector3(2.5f, 2.5f, 2.5f);
	private static Vector3 scaleTo = new Vector3(0.5f, 0.5f, 0.5f);
	private static Vector3 scaleTemp = Vector3.one;
	
	public override void Reset()
		{
		base.Reset();
		showAdd = -100f;
		lastTime = 0;
		}
	
	public override void NextCheckPoint(bool newLap)
		{
		if(raceMgr.checkpoints == null)
			return;
		raceMgr.sound.PlayToolSound(SoundController.SoundType.AUDIO_ADDTIME);
		this.newLap = newLap;
		showAdd = 1.2f;
		raceMgr.checkpoints.NextCheckPoint(newLap);
		tenCountDown.AddTime((int)raceMgr.checkpoints.segmentTime);
		}
	
	public override void Update (float deltaTime)
		{
		if(raceMgr.checkpoints == null)
			return;

		RaceRegister reg = watchCar.register;
		reg.UpdateTotalTime();
		if(reg.totalTime > RaceManager.levelConfig.timeLimitation)
			{	// race failed, time out
			raceMgr.Finished(1);
			}
		
		// After NextCheckPoint sets 1.2, this counts down. The first frame at or below zero, while
		// still above -1, shows the next checkpoint once and parks the timer at -100.
		if(showAdd > 0)
			showAdd -= deltaTime;
		else if(showAdd > -1f)
			{
			raceMgr.checkpoints.NextCheckPointShow();
			showAdd = -100f;
			}
			
		// Adding 1 before truncating rounds the shown seconds up: a LeftTime of 8.4 displays 9.
		int left = (int)(raceMgr.checkpoints.LeftTime + 1);
		if(left >= 0 && lastTime != left)
			{
			lastTime = left;
			raceUI.labelPosition.text = lastTime.ToString();
			if(lastTime == 9 && !raceUI.label10Sec.activeSelf)
				{
				tenCountDown.TenCountDown();
				raceUI.HiliProptypeNitro();
				}
			}
		}
	}
