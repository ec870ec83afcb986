using UnityEngine;
using Xunit;

public class AwardTests : GameTest
{
    [Fact]
    public void RankCoinsScaleGoldSilverCopperAndLaterRanksGetNothing()
    {
        AwardInfo award = new AwardInfo(1, 500, 100, "T_1", "T_D_1", 0);

        Assert.Equal(new[] { 500, 350, 250, 0, 0, 0 }, new[] { award.GetAward2Result(0), award.GetAward2Result(1),
            award.GetAward2Result(2), award.GetAward2Result(3), award.GetAward2Result(4), award.GetAward2Result(5) });
    }

    [Fact]
    public void TreasureGroupIsFoundByNameAndUnknownGroupIsEmpty()
    {
        TreasureInfo[] group = TreasureInfoModel.GetTreasureArray("T_1");

        Assert.Equal(8, group.Length);
        Assert.All(group, t => Assert.Equal("T_1", t.Group));
        Assert.Empty(TreasureInfoModel.GetTreasureArray("NO_SUCH_GROUP"));
    }

    [Fact]
    public void TreasureIsChosenByCumulativeWeightOfTheRoll()
    {
        AwardInfo award = new AwardInfo(1, 500, 100, "T_1", "T_1", 0);
        TreasureInfo[] group = award.NormalTreasureArray;

        for (int seed = 0; seed < 50; seed++)
        {
            Random.seed = seed;
            int roll = Random.Range(1, 100);
            int expected = 0;
            for (int sum = group[0].Ratio; roll > sum; sum += group[expected].Ratio) expected++;

            Random.seed = seed;
            Assert.Same(group[expected], award.RandomNormalTreasure);
        }
    }
}
