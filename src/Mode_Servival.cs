/*
 * Shows remaining lives in a survival mode. It hides the position labels and shows a life sprite,
 * then redraws it whenever the watched car's lifeCount changes. It also runs the shared time-limit
 * check and the once-a-second nearby-traffic highlight.
 */
using UnityEngine;

public class Mode_Servival : RaceUI_Mode
	{
	int currentLifeCount;
	float updateInterval;
	TrafficManager trafficMgr;

	public Mode_Servival(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car):base(mode, raceUI, raceMgr, car)
		{
		raceUI.labelPosition.cachedGameObject.SetActive(false);
		raceUI.labelPositionTotal.cachedGameObject.SetActive(false);
		raceUI.spriteLifeCount.cachedGameObject.SetActive(true);
		}

	public override void Reset()
		{
		base.Reset();
		// The standing plane is switched on here so SetLifeCount can write extra lives to it.
		watchCar.eqStandingPlane.SetActive(true);
		currentLifeCount = watchCar.register.lifeCount;
		SetLifeCount(currentLifeCount);
		}
	
	public override void Update (float deltaTime)
		{
		UpdateLeftTime();
		
		updateInterval +=deltaTime;
		if(updateInterval > 1.0f)
			{
			updateInterval = 0;
			trafficMgr = raceMgr.Resource.traffic;
			if(trafficMgr != null)
				{
				int nearCars = trafficMgr.CaculateNearCars(watchCar, 150);
				if(nearCars > 2)
					{
					raceUI.HiliProptypeSuper();
					}
				}
			}

		if(currentLifeCount != watchCar.register.lifeCount)
			{
			currentLifeCount = watchCar.register.lifeCount;
			SetLifeCount(currentLifeCount);
			}
		}
	
	public void SetLifeCount(int count)
		{
		if(count > 3)
			{
			raceUI.spriteLifeCount.width = 120;
			watchCar.eqStandingPlane.UpdateStanding(count - 3);
			}
		else
			{
			raceUI.spriteLifeCount.width = 40 * count;
			watchCar.eqStandingPlane.UpdateStanding(0);
			}
		}
	}
