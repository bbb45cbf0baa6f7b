using System;
using UnityEngine.UI;

// Plays the engine's part: builds the scene, calls Start, and turns each input line into a click
var enemy = new click { Score = new Text(), HelfPoint = new Text(), Wins = new Text() };
enemy.SendMessage("Start");
Show("");
while (enemy.gameObject && Console.ReadLine() != null)
{
    enemy.SendMessage("OnMouseDown");
    var scale = "pressed " + enemy.transform.localScale.x;
    if (enemy.gameObject)
    {
        enemy.SendMessage("OnMouseUp");
        scale += ", released " + enemy.transform.localScale.x;
    }
    Show(scale + ": ");
}

// Prints what the player sees
void Show(string scale)
{
    Console.WriteLine(scale + enemy.Score.text + (enemy.HelfPoint ? ", " + enemy.HelfPoint.text : "") + (enemy.Wins.text != "" ? ", " + enemy.Wins.text : ""));
}
