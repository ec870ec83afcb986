using UnityEngine;

public class Mode_Coin : RaceUI_Mode
{
    /// <summary>
    /// Starts at -1 so the first Update always writes the coin label.
    /// </summary>
    int savedCoins = -1;

    public Mode_Coin(int mode, RaceUI_NGUI raceUI, RaceManager raceMgr, WMCar car) : base(mode, raceUI, raceMgr, car)
    {
        raceUI.labelPosition.text = 0.ToString();
        raceUI.labelPositionTotal.text = "/  " + RaceManager.levelConfig.conditionPass.ToString();
    }

    public override void Reset()
    {
        base.Reset();
        savedCoins = -1;
    }

    public override void Update(float deltaTime)
    {
        UpdateLeftTime();

        RaceRegister reg = watchCar.register;
        if (savedCoins != reg.coins)
        {
            savedCoins = reg.coins;
            raceUI.labelPosition.text = savedCoins.ToString();
            // Red until the coins reach the pass condition, then yellow.
            raceUI.labelPosition.color = savedCoins < RaceManager.levelConfig.conditionPass ? Color.red : Color.yellow;
        }
    }
}
