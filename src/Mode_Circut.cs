using UnityEngine;

public class Mode_Circut : RaceUI_Mode
{
    /// <summary>
    /// Starts at -1 so the first Update always writes the rank label.
    /// </summary>
    int savedRank = -1;

    public Mode_Circut(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car) : base(mode, raceUI, raceMgr, car)
    {
        raceUI.labelPosition.text = 1.ToString();
        raceUI.labelPositionTotal.text = "/  " + raceMgr.registers.Length.ToString();
    }

    public override void Reset()
    {
        base.Reset();
        savedRank = -1;
    }

    public override void Update(float deltaTime)
    {
        UpdateLeftTime();

        RaceRegister reg = watchCar.register;
        if (savedRank != reg.rank)
        {
            // Falling behind the pass rank highlights the nitro, the prop this mode suggests.
            if (savedRank > 0 && savedRank <= RaceManager.levelConfig.conditionPass && reg.rank > RaceManager.levelConfig.conditionPass)
            {
                raceUI.HiliProptypeNitro();
            }
            savedRank = reg.rank;
            raceUI.labelPosition.text = savedRank.ToString();
            // Yellow while the rank meets the pass condition, red behind it.
            raceUI.labelPosition.color = savedRank <= RaceManager.levelConfig.conditionPass ? Color.yellow : Color.red;
        }
    }
}
