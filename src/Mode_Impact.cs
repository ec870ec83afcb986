/*
 * Drives the race HUD for a mode scored by destroyed cars. Each frame it runs the base time-limit
 * check. Once a second it counts traffic near the watched car and highlights a prop when more than
 * two cars are close. It shows the watched car's destroyed-car count against the level's pass
 * condition.
 */
using UnityEngine;

public class Mode_Impact : RaceUI_Mode
{
	float updateInterval = 0;
	TrafficManager trafficMgr;
	/// <summary>
	/// Starts at -1 so the first Update after construction or Reset finds a difference and writes
	/// the label.
	/// </summary>
	int savedDestroyCars = -1;
	
	public Mode_Impact(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car):base(mode, raceUI, raceMgr, car)
		{
		raceUI.labelPosition.text = 0.ToString();
		raceUI.labelPositionTotal.text = "/  " + RaceManager.levelConfig.conditionPass.ToString();
		}
	
	public override void Reset()
		{
		base.Reset();
		savedDestroyCars = -1;
		}
	
	public override void Update (float deltaTime)
		{
		UpdateLeftTime();

		updateInterval += deltaTime;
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
		
		RaceRegister reg = watchCar.register;
		if(savedDestroyCars != reg.destoryCars)
			{
			savedDestroyCars = reg.destoryCars;
			raceUI.labelPosition.text = savedDestroyCars.ToString();
			// The count stays red until it reaches conditionPass: with a condition of 5, a count
			// of 4 is red and 5 is yellow.
			raceUI.labelPosition.color = savedDestroyCars < RaceManager.levelConfig.conditionPass ? Color.red : Color.yellow;
			}
		}
	}
