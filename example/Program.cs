// Plays the host's part, as the card scenes would: creates the paintings and one object for each
// card script, starts the scripts, taps the cards named on the command line, then plays frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

var paintings = new List<GameObject>();
string[] names = { "meninas", "davinci", "grito", "guernica" };
for (int i = 0; i < names.Length; i++)
{
    var painting = new GameObject(names[i]);
    painting.transform.position = new Vector3(i * 2, 0, 0);
    paintings.Add(painting);
}

var cards = new List<GameObject>();
foreach (var type in typeof(meninasCard2Script).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
{
    var card = new GameObject(type.Name);
    card.AddComponent(type);
    cards.Add(card);
}

foreach (var card in cards)
    card.SendMessage("Start");

foreach (var name in args)
    GameObject.Find(name)?.SendMessage("OnMouseDown");

string layout = "";
float end = Time.realtimeSinceStartup + 8.5f;
while (Time.realtimeSinceStartup < end)
{
    string now = string.Join("  ", paintings.Select(painting => painting.name + " " + painting.transform.position));
    if (now != layout)
        Console.WriteLine(layout = now);
    foreach (var card in cards)
        card.SendMessage("Update");
    Thread.Sleep(20);
}
