/*
 * xUnit tests for ShowWordOneByOne and UIMoveRepeat on the stub engine: xUnit builds a fresh
 * instance per test, so each starts with a new dialog, and each frame is one Update message.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    GameObject dialog = new();
    Text text = new();
    ShowWordOneByOne showWord;

    public ScriptTests()
    {
        dialog.AddComponent<AudioSource>();
        showWord = dialog.AddComponent<ShowWordOneByOne>();
        dialog.SendMessage("Start");
        // deltaTime is a static shared by all tests, so every constructor sets it again, making
        // each frame 0.25 s.
        Time.deltaTime = 0.25f;
    }

    void Frames(int count)
    {
        for (int frame = 0; frame < count; frame++)
        {
            dialog.SendMessage("Update");
        }
    }

    [Theory]
    [InlineData(11, 8, 10)]
    [InlineData(100, 25, 30)]
    public void ShowWordsTypesFiveCharsASecondThenAll(int length, int frames, int shown)
    {
        string words = new('a', length);
        showWord.ShowWords(text, words);
        // 8 frames are 2 s and 25 frames 6.25 s of typing.
        Frames(frames);
        showWord.ShowWords(text, words);
        Frames(frames);
        Assert.Equal(shown, text.text.Length);
        Frames(1);
        Assert.Equal(words, text.text);
        Assert.True(showWord.IsFinish());
    }

    [Fact]
    public void ForceFinishShowsAllWords()
    {
        showWord.ShowWords(text, "Hi");
        showWord.ForceFinish();
        Assert.Equal("Hi", text.text);
        Assert.True(showWord.IsFinish());
    }

    [Theory]
    [InlineData(2, 1, 20, 1)]
    [InlineData(2, 0, 4, 0.1f)]
    [InlineData(0, 1, 4, 0)]
    public void UIMoveRepeatMovesToAndFro(float xMoveOffset, float speed, int frames, float x)
    {
        UIMoveRepeat move = dialog.AddComponent<UIMoveRepeat>();
        move.xMoveOffset = xMoveOffset;
        move.speed = speed;
        // Start reaches every component, so ShowWordOneByOne gets it a second time along with the
        // new UIMoveRepeat.
        dialog.SendMessage("Start");
        Frames(frames);
        // 20 frames are 5 s and 4 frames 1 s; X is compared to three decimal places.
        Assert.Equal(x, dialog.transform.position.X, 3);
    }
}
