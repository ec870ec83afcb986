/*
 * Tests that drive the game's hub through Host, tapping named objects, waiting and reading label
 * texts, then check the GameSettings counters, the static gift and task tables, and the analytics
 * strings gathered in UMGameAgent.Events. The constructor sets up a returning player, clears the
 * gift and task flags and empties the event list, so each test starts from the same state. Dispose
 * puts the billing answer back to unpaid and clears the flags again before the base teardown. The
 * payment tests also call Payment, PayResult and the pay plugins directly, without the UI.
 */
using System.Collections.Generic;
using System.Linq;
using com.umeng.analytics.game;
using com.unity3d.player;
using UnityEngine;
using Xunit;

/// <summary>
/// Store, gift packs, tasks, payment and analytics, played from the hub of a player whose guides are
/// finished. The device bills unpaid (MM's user cancel) unless a test switches it.
/// </summary>
public class StoreTests : GameTest
{
    public StoreTests()
    {
        ReturningPlayer();
        // Cleared before the test as well as after it, because the tables are static and an
        // earlier test may have marked gifts or tasks.
        ForgetGiftsAndTasks();
        // The event list is static too; without this, assertions such as Assert.Single on the shop
        // visit would count events logged by earlier tests.
        UMGameAgent.Events.Clear();
    }

    public override void Dispose()
    {
        // AnswerPaid is static, so a test that set it to true would leave later tests' purchases
        // paid.
        UnityPlayerActivity.AnswerPaid = false;
        ForgetGiftsAndTasks();
        base.Dispose();
    }

    /// <summary>The gift and task tables are static and keep what a test did to them: none got or completed.</summary>
    private static void ForgetGiftsAndTasks()
    {
        foreach (GiftInfo gift in GiftInfoData.datas)
        {
            gift.IsGot = false;
        }
        foreach (TaskInfo task in TaskInfoData.datas)
        {
            task.IsCompleted = false;
            task.IsGot = false;
        }
    }

    /// <summary>
    /// Enters through the diamond button; the first test uses the coin button instead, which lands
    /// on the exchange page.
    /// </summary>
    private static void OpenStore()
    {
        OpenHub();
        Host.Tap("btnAddDiamond");
    }

    // ---- store ----

    [Fact]
    public void TitleBarOpensTheStoreWhoseTabsShowTheirGoodsAndExchangeTurnsDiamondsIntoCoins()
    {
        GameSettings.CountDiamond = 100;
        OpenHub();

        Host.Tap("btnAddCoin");

        StoreView store = Host.Find("ViewStore(Clone)").GetComponent<StoreView>();
        // The coin button opens the store scrolled to the exchange page: the grid's closest object
        // is that page's transform.
        Assert.Same(store.panStorePage[(int)StoreController.StoreEnum.EXCHANGE].transform, store.storeGrid.closestObj);
        string[] types = { "diamond", "exchange", "carpack", "item" };
        // Tab index, page index and shop type line up, so ItemStoreGoods0 to n-1 on each page must
        // show the localized names of that type's offers in order.
        for (int page = 0; page < types.Length; page++)
        {
            Host.Tap("tabArray" + page);
            Assert.Same(store.panStorePage[page].transform, store.storeGrid.closestObj);
            ShopInfo[] goods = ShopInfoModel.GetShopInfoArray(types[page]);
            Assert.Equal(goods.Select(s => i18n.GetString(s.NameId)),
                Enumerable.Range(0, goods.Length).Select(i => Host.Texts("panStorePage" + page + "/ItemStoreGoods" + i + "/labelName").Single()));
        }
        // An offer's mark: its price in tenths of its page's first offer; none at the full price.
        Assert.Equal(new[] { 9, 8, 5 }.Select(d => string.Format(i18n.GetString(15), d)),
            new[] { "panStorePage0/ItemStoreGoods1", "panStorePage2/ItemStoreGoods3", "panStorePage3/ItemStoreGoods3" }.Select(g => Text(g + "/labelDiscount")));
        Assert.Empty(Host.Texts("panStorePage3/ItemStoreGoods1/labelDiscount"));

        // The first exchange offer trades 10 diamonds for 10000 coins: 100 diamonds become 90, and
        // coins go from 0 to 10000.
        Host.Tap("panStorePage1/ItemStoreGoods0");
        Host.Tap("btnConfirm");

        Assert.Equal(90, GameSettings.CountDiamond);
        Assert.Equal(10000, GameSettings.CountCoin);
        Assert.Equal("10000", Host.Texts("ViewStore(Clone)/titleBar/labelCoin").Single());
        // The toast fills string 559 with the coin name (string 5) and the amount added.
        Assert.Equal(string.Format(i18n.GetString(559), i18n.GetString(5), 10000), Host.Texts("Toast(Clone)/label").Single());
        // The toast is gone two seconds later.
        Host.Wait(2);
        Assert.Empty(Host.Texts("Toast(Clone)/label"));
    }

    [Fact]
    public void TooFewDiamondsOfferTheDiamondPackThatCoversTheLack()
    {
        GameSettings.CountDiamond = 100;
        OpenStore();

        Host.Tap("tabArray2");
        Host.Tap("panStorePage2/ItemStoreGoods0");
        Host.Tap("btnConfirm");

        // The first car pack costs 160: the 66-diamond pack covers the 60 missing and is offered for money.
        ShopInfo offer = ShopInfoModel.GetShopInfo(ShopInfoData.SHOP_DIAMOND_2);
        Assert.Contains(i18n.GetString(offer.NameId), Host.Texts("DialogCommon(Clone)/labelContent").Single());
        Assert.Equal(i18n.GetString(565) + offer.BuyInfo.Currency, Host.Texts("DialogCommon(Clone)/labelCurrency").Single());

        // Cancelling the offer closes the dialog and spends nothing, so the 100 diamonds stay.
        Host.Tap("btnCancel");

        Assert.Null(Host.Find("DialogCommon(Clone)"));
        Assert.Equal(100, GameSettings.CountDiamond);
    }

    [Fact]
    public void MoneyPurchaseGoesToBillingAndUnpaidAddsNothing()
    {
        OpenStore();

        Host.Tap("panStorePage0/ItemStoreGoods0");
        Host.Tap("btnConfirm");
        // While billing runs, a loading dialog shows string 556; the one-second wait lets the
        // device answer.
        Assert.Equal(i18n.GetString(556), Text("DialogLoading(Clone)/labelContent"));
        Host.Wait(1);

        // The device answers with MM's user cancel: the waiting dialog closes and, as after any
        // cancel, no alert follows.
        Assert.Contains("onEvent(Pay, Goods_00_Failed10_11)", UMGameAgent.Events);
        // The event's Failed10 is the fail code that MM's 401 and 1201 both map to in
        // EachPluginMapsItsFailureCodes.
        Assert.Null(Host.Find("DialogLoading(Clone)"));
        Assert.Null(Host.Find("DialogCommon(Clone)"));
        Assert.Equal(0, GameSettings.CountDiamond);
    }

    // ---- gift packs ----

    [Fact]
    public void GiftShowsItsItemsAndPriceAndGettingItAddsTheItemsOnce()
    {
        GameSettings.CountDiamond = 100;
        // Read before the hub opens, so the assertions use the same beginner gift the button
        // shows.
        GiftInfo gift = GiftInfoModel.GetNewerGiftInfo();
        OpenHub();

        Host.Tap("btnGiftBeginer");

        Assert.Equal(gift.Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        // Three rows: 20000 coins, the first car for item 4, and 10 nitro (string 8), each count
        // after string 563.
        Assert.Equal(new[] { i18n.GetString(5) + " " + i18n.GetString(563) + 20000, i18n.GetString(CarInfoModel.GetCarInfoListByItemId(4)[0].NameId),
            i18n.GetString(8) + " " + i18n.GetString(563) + 10 }, Host.Texts("ItemGift(Clone)/labelItemName"));
        Assert.Equal(gift.BuyInfo.Currency.ToString(), Host.Texts("panCurrency/labelCurrency").Single());

        // The second tap must add nothing: coins end at 20000 rather than 40000, and diamonds fall
        // once, from 100 to 55.
        Host.Tap("btnGet");
        Host.Tap("btnGet");
        Host.Wait(3);

        Assert.Equal(55, GameSettings.CountDiamond);
        Assert.Equal(20000, GameSettings.CountCoin);
        Assert.Equal(10, GameSettings.CountN2O);
        Assert.False(CarInfoModel.GetCarInfoListByItemId(4)[0].Locked);
        // Once the gift is taken, its view closes and the beginner gift button leaves the hub.
        Assert.Null(Host.Find("ViewGift(Clone)"));
        Assert.Null(Host.Find("btnGiftBeginer"));
    }

    [Fact]
    public void PaidPackGoesToBillingAndUnpaidAddsNothing()
    {
        OpenHub();

        // The rich pack is bought for money, so the unpaid answer logs Start and then Failed10,
        // keeps the view open and adds nothing.
        Host.Tap("btnGiftRichPack");
        Host.Tap("btnGet");
        Host.Wait(1);

        Assert.Contains("onEvent(Pay, Goods_09_Start_11)", UMGameAgent.Events);
        Assert.Contains("onEvent(Pay, Goods_09_Failed10_11)", UMGameAgent.Events);
        Assert.NotNull(Host.Find("ViewGift(Clone)"));
        Assert.False(GiftInfoModel.GetRichPackGiftInfo().IsGot);
        Assert.Equal(0, GameSettings.CountDiamond);
        Assert.Equal(0, GameSettings.CountCoin);
    }

    // ---- tasks ----

    [Fact]
    public void CompletedTaskRewardIsTakenOnceAndUncompletedOnesCannotBeTaken()
    {
        // Passing level 1 completes one task, so the exam button's mark shows 1.
        TaskInfoModel.CompleteTask("overall", "equal", "level_pass", LevelInfoData.LEVEL_1);
        OpenHub();
        Assert.Equal("1", Host.Texts("btnLicenseExam/labelMark").Single());

        Host.Tap("btnLicenseExam");

        // Every task gets a row, _ID_MAX in all, but only the completed one shows a Get button
        // (string 688).
        Assert.Equal(TaskInfoData._ID_MAX, Host.Texts("ItemTask(Clone)/labelTitle").Count);
        Assert.Equal(i18n.GetString(688), Host.Texts("ItemTask(Clone)/btnGet/label").Single());
        // Every row is tapped in two rounds; the second round checks that the reward is not paid
        // again, so coins stay at 500.
        for (int round = 0; round < 2; round++)
        {
            // ToList takes the rows before any tap, so the loop does not enumerate active objects
            // while frames run.
            foreach (GameObject row in Host.ActiveObjects().Where(g => g.name == "ItemTask(Clone)").ToList())
            {
                UICamera.Tap(row);
                Engine.Frame();
            }
        }

        Assert.Equal(500, GameSettings.CountCoin);
        Assert.Equal(i18n.GetString(686), Host.Texts("ItemTask(Clone)/labelGot").Single());
        Host.Tap("btnClose");
        Host.Wait(1);
        // After the reward is taken and the list closes, the mark disappears.
        Assert.Empty(Host.Texts("btnLicenseExam/labelMark"));
    }

    // ---- payment ----

    [Fact]
    public void PaidSpecialPackAddsTenTimesItsItemAndTakesAllSpecialPacks()
    {
        // Makes the device answer paid for this test only; Dispose sets it back.
        UnityPlayerActivity.AnswerPaid = true;
        OpenHub();

        Host.Tap("btnCharge");
        Host.Tap("btnBuy");
        Host.Wait(3);

        // The bought pack's nitro arrives tenfold, 10 in all.
        Assert.Equal(10, GameSettings.CountN2O);
        // Paying for one special pack marks every gift of type "speacilpack" as got.
        Assert.All(GiftInfoModel.GetGiftInfoByType("speacilpack"), g => Assert.True(g.IsGot));
        Assert.Contains("onEvent(Pay, Goods_08_OK_11)", UMGameAgent.Events);
        // IsCharged is 1 after a paid answer and -1 after a failed one, as the payment theory also
        // checks.
        Assert.Equal(1, GameSettings.IsCharged);
        Assert.Null(Host.Find("ViewGift(Clone)"));
        Assert.Null(Host.Find("btnCharge"));
    }

    /// <summary>
    /// "success#104" counts as paid yet logs no Pay event; "failed#220" maps to fail code 30, as
    /// MM's 220 does, and a bare "failed" maps to 90.
    /// </summary>
    [Theory]
    [InlineData("success", true, "Goods_00_OK_11")]
    [InlineData("success#104", true, null)]
    [InlineData("failed#220", false, "Goods_00_Failed30_11")]
    [InlineData("failed", false, "Goods_00_Failed90_11")]
    public void PayResultTellsPaymentWhetherTheAnswerPaid(string answer, bool paid, string payEvent)
    {
        bool? result = null;
        // Registers the callback that records isSuccess; events are cleared afterwards so only
        // those caused by the answer are counted.
        Payment.Pay(true, null, BuyInfoData.BUY_DIAMONDPACK_1, delegate(bool isSuccess, int code) { result = isSuccess; });
        UMGameAgent.Events.Clear();

        // The answer string goes to a PayResult on an object named "ObjPay", which decides the
        // result and the event.
        new GameObject("ObjPay").AddComponent<PayResult>().onPayResult(answer);

        Assert.Equal(paid, result);
        // Only Pay events are compared, so other events logged during the answer are ignored.
        List<string> pay = UMGameAgent.Events.Where(e => e.StartsWith("onEvent(Pay,")).ToList();
        Assert.Equal(payEvent == null ? new string[0] : new[] { "onEvent(Pay, " + payEvent + ")" }, pay);
        Assert.Equal(paid ? 1 : -1, GameSettings.IsCharged);
    }

    [Fact]
    public void EachPluginMapsItsFailureCodes()
    {
        // Per plugin: answer codes, then the PayResult.FailCodeEnum value each one maps to.
        Dictionary<AbstractPayPlugin, string[]> cases = new Dictionary<AbstractPayPlugin, string[]>
        {
            { new PayAnd_MM(), new[] { "401 1201 220 213 1214 231 1210 999 x", "10 10 30 40 50 60 70 90 90" } },
            { new PayAnd_CT(), new[] { "10 -207 -300 -105 -101 -203 3", "10 30 50 60 70 70 90" } },
            { new PayAnd_CU(), new[] { "3 401", "10 90" } },
            { new PayAnd_CM(), new[] { "3 10", "10 90" } },
            { new PayAnd_QIHOO(), new[] { "-1 3", "10 90" } },
            { new PayIOS_Appstore(), new[] { "0 1 2 3 4 5 6", "90 60 10 60 40 60 90" } },
            { new PayAnd_FREE(), new[] { "401", "90" } },
            { new Pay_Editor(), new[] { "401", "90" } },
            { new PayIOS_KY(), new[] { "2", "90" } },
        };

        foreach (KeyValuePair<AbstractPayPlugin, string[]> plugin in cases)
        {
            // Codes are split on spaces, mapped one by one and joined again, e.g. MM's "999" and
            // the non-numeric "x" both give 90.
            Assert.Equal(plugin.Value[1], string.Join(" ", plugin.Value[0].Split(' ').Select(code => plugin.Key.HandleFailedCode(code))));
        }
        // An empty code maps to FailCodeEnum.Other.
        Assert.Equal((int)PayResult.FailCodeEnum.Other, new PayAnd_MM().HandleFailedCode(""));
    }

    // ---- analytics ----

    [Fact]
    public void FirstVisitPurchaseAttemptAndLevelStartReachTheDevice()
    {
        OpenStore();
        Host.Tap("btnBack");
        Host.Wait(1);
        // The store is opened a second time, yet the Visit event must appear only once.
        Host.Tap("btnAddDiamond");
        // Buying the second diamond offer logs Goods_01_Start even though billing answers unpaid.
        Host.Tap("panStorePage0/ItemStoreGoods1");
        Host.Tap("btnConfirm");
        Host.Wait(1);
        Host.Tap("btnBack");
        Host.Wait(1);

        // Walks from offline mode to the first level, through its dialogs, to the race start and
        // skip, so the level start is logged.
        Host.Tap("btnOffline");
        Host.Wait(2);
        Host.Tap("itemLevel0");
        Host.Wait(1);
        Host.Tap("btnChoose");
        Host.Wait(2);
        Host.Tap("btnContinue");
        Host.Wait(2);
        Host.Tap("btnClose");
        Host.Wait(1);
        Host.Tap("btnStart");
        Host.Tap("btnCancel");
        Host.Wait(8);
        Host.Tap("screen");
        Host.Tap("btnSkip");
        Host.Wait(1);

        Assert.Single(UMGameAgent.Events, "onEvent(Visit, Shop)");
        Assert.Contains("onEvent(Pay, Goods_01_Start_11)", UMGameAgent.Events);
        Assert.Contains("startLevel(" + LevelInfoModel.GetSelected().SerialName + ")", UMGameAgent.Events);
    }

    // ---- rules ----

    [Fact]
    public void TaskCompletionCountsOneMatchingTaskByScopeAndCondition()
    {
        // Two medals fails the "equal" task and 23 fails the "more" task, so nothing waits to be
        // taken yet.
        TaskInfoModel.CompleteTask("inning", "equal", "medal_amount", 2);
        TaskInfoModel.CompleteTask("overall", "more", "medal_amount", 23);
        Assert.Equal(0, TaskInfoModel.GetCountWaitToGet());

        // 3 medals, more than 30 medals, a car upgrade and finishing guide one together complete
        // exactly MISSION_1, 2, 17 and 18.
        TaskInfoModel.CompleteTask("inning", "equal", "medal_amount", 3);
        TaskInfoModel.CompleteTask("overall", "more", "medal_amount", 30);
        TaskInfoModel.CompleteTask("overall", "equal", "car_upgrade", null);
        GuideConstant.FinishGuideOne();

        Assert.Equal(new[] { TaskInfoData.MISSION_1, TaskInfoData.MISSION_2, TaskInfoData.MISSION_17, TaskInfoData.MISSION_18 },
            TaskInfoData.datas.Where(t => t.IsCompleted).Select(t => t.Id));
        Assert.Equal(4, TaskInfoModel.GetCountWaitToGet());
        // Taking one completed task's reward drops the waiting count from 4 to 3.
        GameSettings.GotTask(TaskInfoModel.GetTaskInfoById(TaskInfoData.MISSION_2));
        Assert.Equal(3, TaskInfoModel.GetCountWaitToGet());
    }
}
