using UnityEngine;

using DG.Tweening;
using Newtonsoft.Json;
using UnityEngine.UI;


public class ShowWordOneByOne : MonoBehaviour
{
    AudioSource audioSource;
    int baseCharsPerTime;
    private float timer;
    private float audioPlayTimer;
    private string words;
    private Text txtWords;
    public int charsPerTime = 5;

    /// <summary>
    /// Starts true so Update does nothing until ShowWords supplies the words and a Text.
    /// </summary>
    private bool isFinish = true;
    void Start()
    {
        this.audioSource = this.GetComponent<AudioSource>();
        this.baseCharsPerTime = this.charsPerTime;
    }
    void Update()
    {

        if (!this.isFinish)
        {
            this.timer += Time.deltaTime;

            int content_length = (int)(this.charsPerTime * this.timer);
            if (content_length >= this.words.Length)
            {
                content_length = this.words.Length;
                this.isFinish = true;
            }
            else
            {
                if (this.words.Length > 80)
                {
                    if (content_length > this.words.Length * 0.3)
                    {
                        // Past 30% of a text over 80 characters, each frame adds 30% of its length
                        // to the rate and skips that frame's text update. For example, 100
                        // characters at 5 per second pass 30 at 6.2 seconds, and the rate becomes
                        // 35.
                        this.charsPerTime += (int)(this.words.Length * 0.3);
                        return;
                    }
                }


            }
            this.txtWords.text = this.words.Substring(0, content_length);
        }


    }

    public void ShowWords(Text txtWords, string words)
    {
        this.audioSource.Play();
        this.charsPerTime = this.baseCharsPerTime;
        this.words = words;
        this.txtWords = txtWords;
        this.txtWords.text = string.Empty;
        this.timer = 0;
        this.isFinish = false;
    }

    public void ForceFinish()
    {
        this.audioSource.Play();
        this.txtWords.text = this.words;
        this.isFinish = true;
    }
    public bool IsFinish()
    {
        return this.isFinish;
    }

}
