using UnityEngine;

public class Mode_Drift : RaceUI_Mode
{
    /// <summary>
    /// Starts at -1 so the first Update always writes the drift label.
    /// </summary>
    int savedDrift = -1;

    public Mode_Drift(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car) : base(mode, raceUI, raceMgr, car)
    {
        raceUI.labelPosition.text = 0.ToString();
        raceUI.labelPositionTotal.text = "/  " + RaceManager.levelConfig.conditionPass.ToString();
    }

    public override void Reset()
    {
        base.Reset();
        savedDrift = -1;
    }

    public override void Update(float deltaTime)
    {
        UpdateLeftTime();

        RaceRegister reg = watchCar.register;
        // The score is shown in whole points; the label changes only when those do.
        int drift = (int)reg.driftDistance;
        if (savedDrift != drift)
        {
            savedDrift = drift;
            raceUI.labelPosition.text = savedDrift.ToString();
            // Red until the score reaches the pass condition, then yellow.
            raceUI.labelPosition.color = savedDrift < RaceManager.levelConfig.conditionPass ? Color.red : Color.yellow;
        }
    }
}
