/*
 * Checks the Maps and Shop scenes through the player's commands. Each test starts afresh in the
 * menu, sets Data fields directly to stage money, level or owned skins, then taps, toggles or
 * drags and checks the scene, texts, the show listing and Data. A refused command is checked by
 * comparing Run's answer with its refusal line. Ads are staged through the stub's
 * Advertisement.testAd.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MapsAndShopTests : Game
{
    [Fact]
    public void MenuLeadsToMapsAndShopAndBack()
    {
        StartInMenu();
        Do("tap Play");
        Assert.Equal("Maps", Engine.scene);
        Do("tap ReturnButton");
        Assert.Equal("Menu", Engine.scene);
        Do("tap Shop");
        Assert.Equal("Shop", Engine.scene);
        Do("tap Back", "tap Play", "key escape");
        Assert.Equal("Menu", Engine.scene);
    }

    [Fact]
    public void MapsShowMoneyPricesAndStoryProgress()
    {
        StartInMenu();
        // With money 7 and story level 3, the map shows money 7, block prices 20 and 10, and
        // progress "3/12"; a map other than Story shows "-- / --".
        Data.Money = 7;
        Data.currentLevel = 3;
        Do("tap Play");
        Assert.Equal("7", TextOf("Score"));
        Assert.Equal("20", TextOf("Text_Block_1"));
        Assert.Equal("10", TextOf("Text_Block_3"));
        Assert.Equal("3/12", TextOf("Statistics"));
        Do("tap Left");
        Assert.Equal("-- / --", TextOf("Statistics"));
    }

    [Fact]
    public void MapsAreBrowsedByButtonsAndSwipesAndWrapRound()
    {
        StartInMenu();
        // Left from Story gives Forest, and a second Left gives Hardcore, so browsing wraps round;
        // Right steps back.
        Do("tap Play", "tap Left");
        Assert.Equal("Forest", TextOf("Title"));
        Do("tap Left");
        Assert.Equal("Hardcore", TextOf("Title"));
        Assert.Contains("Map_1: sprite Hardcore, trigger Appear", Show());
        Do("tap Right");
        Assert.Equal("Forest", TextOf("Title"));
        // A 50-pixel drag to the right acts like Right and -50 like Left, while a 5-pixel drag
        // changes nothing.
        Do("drag PanelForClicksandDrags 50");
        Assert.Equal("Story", TextOf("Title"));
        Do("drag PanelForClicksandDrags -50");
        Assert.Equal("Forest", TextOf("Title"));
        Do("drag PanelForClicksandDrags 5");
        Assert.Equal("Forest", TextOf("Title"));
    }

    [Fact]
    public void ALockedMapIsBoughtWithEnoughMoney()
    {
        StartInMenu();
        Data.Money = 25;
        // Right from Story wraps to the map whose Block_1 costs 20, so money 25 leaves 5. While
        // the dialog is open, Left is refused and ReturnButton is hidden.
        Do("tap Play", "tap Right", "tap Block_1");
        Assert.True(OnScreen("Buydialog"));
        Assert.False(OnScreen("ReturnButton"));
        Assert.Equal("Left does not respond\n", player.Run("tap Left"));
        Do("tap Ok");
        Assert.Equal(5, Data.Money);
        Assert.False(OnScreen("Buydialog"));
        // A bought block loses its price texts too, while the other map's Block_3 stays.
        Assert.False(OnScreen("Block_1") || OnScreen("Text_Block_1") || OnScreen("Money_Block_1"));
        Assert.True(OnScreen("Block_3"));
    }

    [Fact]
    public void TooLittleMoneyForAMapShowsNotEnoughAndNoCloses()
    {
        StartInMenu();
        Data.Money = 5;
        // Money 5 is below Block_3's price of 10, so NotEnough shows and no money is taken; No
        // closes the dialog and browsing works again.
        Do("tap Play", "tap Left", "tap Block_3", "tap Ok");
        Assert.True(OnScreen("NotEnough"));
        Assert.Equal(5, Data.Money);
        Do("tap No");
        Assert.False(OnScreen("Buydialog"));
        Assert.True(OnScreen("Block_3"));
        Do("tap Left");
        Assert.Equal("Hardcore", TextOf("Title"));
    }

    [Fact]
    public void OnlyTheStoryMapIsEntered()
    {
        StartInMenu();
        // Enter on Forest leaves the scene at Maps; only Story loads Play.
        Do("tap Play", "tap Left", "tap Enter");
        Assert.Equal("Maps", Engine.scene);
        Do("tap Right", "tap Enter");
        Assert.Equal("Play", Engine.scene);
    }

    [Fact]
    public void ShopShowsPricesOwnedSkinsAndTheCurrentOne()
    {
        StartInMenu();
        // Skin 1 is made owned and current skin 2 is chosen: current skin indexes run one above
        // the Item_ numbers, so Item_1 is on. Item_2, unowned at price 7, is locked, and owned
        // Item_1 has no buy button.
        Data.Money = 2;
        Data.zero_price_of_skin(1);
        Data.set_current_skin_index(2);
        Do("tap Shop");
        string shown = Show();
        Assert.Contains("Money: \"2\"", shown);
        Assert.Contains("Price_2: \"7\"", shown);
        Assert.Contains("Item_0: sprite Ball1, off\n", shown);
        Assert.Contains("Item_1: sprite Ball2, on\n", shown);
        Assert.Contains("Item_2: sprite Ball3, off, locked", shown);
        Assert.DoesNotContain("Button_1", shown);
        Assert.Contains("Button_2: button", shown);
    }

    [Fact]
    public void AnOwnedSkinIsChosenForMenuAndPlay()
    {
        StartInMenu();
        Data.zero_price_of_skin(3);
        Do("tap Shop");
        // Item_2 is not owned and is refused; owned Item_3 is chosen as current skin 4, which
        // turns Item_0 off.
        Assert.Equal("Item_2 does not respond\n", player.Run("toggle Item_2"));
        Do("toggle Item_3");
        Assert.Equal(4, Data.get_current_skin_index());
        Assert.Contains("Item_0: sprite Ball1, off", Show());
        Do("tap Back");
        // The chosen skin shows on the menu ball as sprite Ball4 and in Play as the ball's
        // texture.
        Assert.Contains("Sphere: sprite Ball4", Show());
        Do("tap Play", "tap Enter");
        Assert.Equal("Ball4", GameObject.Find("Sphere").GetComponent<Renderer>().material.mainTexture.name);
    }

    [Fact]
    public void ASkinIsBoughtWithEnoughMoney()
    {
        StartInMenu();
        Data.Money = 5;
        // Money 5 minus skin 1's price gives 1; its price becomes 0, its buy button goes, and it
        // can then be chosen as current skin 2.
        Do("tap Shop", "tap Button_1");
        Assert.True(OnScreen("BuyPanel"));
        Do("tap Yes");
        Assert.Equal(1, Data.Money);
        Assert.Equal(0, Data.Skin_price[1]);
        Assert.False(OnScreen("BuyPanel") || OnScreen("Button_1"));
        Assert.Contains("Money: \"1\"", Show());
        Do("toggle Item_1");
        Assert.Equal(2, Data.get_current_skin_index());
    }

    [Fact]
    public void TooLittleMoneyForASkinShowsNoMoneyPanel()
    {
        StartInMenu();
        Data.Money = 5;
        // Skin 2 costs 7, more than 5, so NoMoneyPanel shows instead of BuyPanel, and Ok closes it
        // with no money taken.
        Do("tap Shop", "tap Button_2");
        Assert.True(OnScreen("NoMoneyPanel"));
        Assert.False(OnScreen("BuyPanel"));
        Do("tap Ok");
        Assert.False(OnScreen("NoMoneyPanel"));
        Assert.Equal(5, Data.Money);
    }

    [Fact]
    public void ShopAdGivesACoinTenSecondsAfterTheAdFinishes()
    {
        StartInMenu();
        // With testAd still null no ad is ready, so tapping and waiting gives nothing.
        Do("tap Shop", "tap Ad", "wait 10");
        Assert.Equal("0", TextOf("Money"));
        Advertisement.testAd = ShowResult.Finished;
        // A finished ad pays only once its ten seconds are up: after 9.9 s there is still no coin,
        // and 0.1 s more gives 1, with the Ad button usable again.
        Do("tap Ad", "wait 9.9");
        Assert.Equal("0", TextOf("Money"));
        Do("wait 0.1");
        Assert.Equal("1", TextOf("Money"));
        Assert.True(GameObject.Find("Ad").GetComponent<Button>().interactable);
    }
}
