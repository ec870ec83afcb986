/// <summary>
/// Names shared by the data tables, the stores and the saved settings. Each enum is used through
/// its member names (ToString), which are the strings the tables and PlayerPrefs hold.
/// </summary>
namespace GameData
{
    /// <summary>
    /// What a purchase, gift, task or reward gives.
    /// </summary>
    public enum ItemTypeEnum
    {
        coin,
        diamond,
        gas,
        n2o,
        dash,
        magnet,
        car,
        chapter,
        upgrade,
        paint,
        gift,
        level,
        treasure
    }

    /// <summary>
    /// Sprite names of the item icons: "item_" and the item type; a car icon is item_CAR_ and the
    /// car's alias.
    /// </summary>
    public enum ItemImgEnum
    {
        item_coin,
        item_diamond,
        item_gas,
        item_n2o,
        item_dash,
        item_magnet,
        item_chapter,
        item_cross,
        item_CAR_
    }

    /// <summary>
    /// Currency of a price, as BuyInfo.TypeCurrency holds it: real money, coins or diamonds.
    /// </summary>
    public enum CurrencyTypeEnum
    {
        RMB,
        COI,
        DIA
    }

    /// <summary>
    /// Target currency of BuyInfoModel.ExchangeCurrency, passed as its int value.
    /// </summary>
    public enum CurrencyTypeEnum2
    {
        coin,
        diamond,
        RMB
    }

    /// <summary>
    /// PlayerPrefs keys of the values GameSettings keeps.
    /// </summary>
    public enum GameDataEnum
    {
        count_coin,
        count_diamond,
        count_gas,
        count_n2o,
        count_dash,
        count_magnet,
        count_medal,
        assistant_level,
        control_way,
        drive_view,
        music_switch,
        sound_switch,
        fluency_switch,
        gravity_sensor_enable,
        hero_name,
        hero_head,
        index_car_class,
        index_car_item,
        index_level_page,
        chapter_new,
        is_charged,
        is_first_game,
        first_launch_time,
        launch_time,
        notice_content,
        sign_in_data_time,
        count_sign_in,
        count_sign_in_continue,
        has_test_chance,
        test_car_id,
        test_drive_gift_time,
        any_race_level_passed,
        max_race_level_passed,
        normal_level_pass_count,
        special_level_pass_count
    }
}
