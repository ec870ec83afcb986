/*
 * Base class for per-mode race HUD logic. The constructor sets the mode's name, icon and tip and
 * finds the ten-second countdown. CreateRaceMode picks the subclass from the mode id. Subclasses
 * override Reset, Update and NextCheckPoint. UpdateLeftTime is the shared time-limit check for
 * modes with a fixed race time.
 */
using UnityEngine;

public class RaceUI_Mode
{
	protected RaceUI_NGUI raceUI;
	protected RaceManager raceMgr;
	protected WMCar watchCar;
	protected TenSecondsCountDown tenCountDown;
	
	public RaceUI_Mode(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car)
		{
		this.raceUI = raceUI;
		this.raceMgr = raceMgr;
		watchCar = car;
		raceUI.labelRaceMode.text = RaceConst.GetRaceModeName(mode);
		raceUI.spriteRaceMode.spriteName = RaceConst.GetRaceModeIcon(mode);
		raceUI.labelRaceTip.text = RaceConst.GetRaceModeTip(mode);
		
		tenCountDown = raceUI.label10Sec.GetComponent<TenSecondsCountDown>();
		}

	public virtual void Reset()
		{
		tenCountDown.Hide();
		}
	
	public virtual void Update(float deltaTime)
		{
		}
	
	public virtual void NextCheckPoint(bool newLap)
		{
		Debug.Log("RaceUI_Mode: NextCheckPoint");
		}
	
	protected void UpdateLeftTime()
		{
		RaceRegister reg = watchCar.register;
		reg.UpdateTotalTime();
		if(reg.totalTime > RaceManager.levelConfig.timeLimitation)
			{	// race failed, time out
			raceMgr.Finished(1);
			}
		else
			{
			// Left time is in hundredths of a second: a limit of 60 with a total of 52.5 gives
			// 750.
			int left = (int)((RaceManager.levelConfig.timeLimitation - reg.totalTime)*100);
			raceUI.labelRaceLeftTime.text = RaceUIBase.FormatSeconds(-1, left);
			raceUI.labelRaceLeftTime.color = left < 0 ? Color.red : Color.white;
			// Below 1000 hundredths, that is 10 seconds, the countdown starts. Checking that
			// label10Sec is inactive stops it from restarting every frame.
			if(left < 1000 && !raceUI.label10Sec.activeSelf)
				{
				tenCountDown.TenCountDown();
				raceUI.HiliProptypeNitro();
				}
			}
		}
	
	public static RaceUI_Mode CreateRaceMode(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car)
		{
		switch(mode)
			{
		case RaceConst.MODE_COIN:
			return new Mode_Coin(mode, raceUI, raceMgr, car);
		case RaceConst.MODE_DRIFT:
			return new Mode_Drift(mode, raceUI, raceMgr, car);
		case RaceConst.MODE_IMPACT:
			return new Mode_Impact(mode, raceUI, raceMgr, car);
		case RaceConst.MODE_SURVIVAL:
			return new Mode_Servival(mode, raceUI, raceMgr, car);
		case RaceConst.MODE_CIRCUIT:
			return new Mode_Circut(mode, raceUI, raceMgr, car);
		case RaceConst.MODE_TIMEATTACK:
			return new Mode_TimeAttack(mode, raceUI, raceMgr, car);
		default:
			Debug.Log("Should not happen!");
			break;
			}
		// An unknown mode only logs, so the caller receives null.
		return null;
		}
	}
