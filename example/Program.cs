/*
 * Shows args[0] on a dialog through ShowWordOneByOne, stepping Update every 0.1 s and printing
 * position and text until it reports finished.
 */
using UnityEngine;
using UnityEngine.UI;

GameObject dialog = new();
dialog.AddComponent<AudioSource>();
Text text = dialog.AddComponent<Text>();
ShowWordOneByOne showWord = dialog.AddComponent<ShowWordOneByOne>();
dialog.AddComponent<UIMoveRepeat>().yMoveOffset = 1;
dialog.SendMessage("Start");
showWord.ShowWords(text, args[0]);
Time.deltaTime = 0.1f;
while (!showWord.IsFinish())
{
    dialog.SendMessage("Update");
    Console.WriteLine($"{dialog.transform.position} {text.text}");
}
