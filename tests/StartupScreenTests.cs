using UnityEngine;
using Xunit;

public class StartupScreenTests
{
    [Fact]
    public void ShowFpsLabelsFramesPerSecondAtItsInterval()
    {
        TestWorld.Reset();
        var label = new GameObject("FPS").AddComponent<UILabel>();
        var go = new GameObject("Counter");
        go.SetActive(false);
        var fps = go.AddComponent<ShowFPS>();
        fps.m_UILabel = label;
        go.SetActive(true);
        TestWorld.Frames(12, 0.04f);
        Assert.Null(label.text);
        Time.Step(0.04f);
        Assert.Equal("25.00FPS | 40.0ms", label.text);

        var bare = new GameObject("NoLabel").AddComponent<ShowFPS>();
        Assert.False(bare.enabled);
        Time.Step(0.04f);
    }

    [Fact]
    public void DeleterRemovesItsObjectsForFreeToPlayOnly()
    {
        foreach (FreeToPlayVSPremium_Deleter.Reaction reaction in new[] { FreeToPlayVSPremium_Deleter.Reaction.FreeToPlay, FreeToPlayVSPremium_Deleter.Reaction.Premium })
        {
            TestWorld.Reset();
            var shopButton = new GameObject("ShopButton");
            var go = new GameObject("Deleter");
            go.SetActive(false);
            var deleter = go.AddComponent<FreeToPlayVSPremium_Deleter>();
            deleter.m_GameObjectToDelete = new[] { shopButton };
            deleter.m_ReactWhen = reaction;
            go.SetActive(true);
            Time.Step(0.02f);
            Assert.Equal(reaction == FreeToPlayVSPremium_Deleter.Reaction.Premium, shopButton != null);
        }
    }
}
