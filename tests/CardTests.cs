using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class CardTests
{
    [Theory]
    [InlineData(typeof(internetCard1Script), "https://github.com/sampleuser")]
    [InlineData(typeof(lkdCard1Script), "https://es.linkedin.com/in/sampleuser")]
    [InlineData(typeof(twCard1Script), "https://twitter.com/sampleuser")]
    [InlineData(typeof(fbCard2Script), "https://www.facebook.com/museonacionaldelprado?fref=ts")]
    [InlineData(typeof(internetCard2Script), "https://www.museodelprado.es/")]
    [InlineData(typeof(twCard2Script), "https://twitter.com/museodelprado")]
    [InlineData(typeof(mailCard1Script), "mailto:sampleuser@mail.example")]
    [InlineData(typeof(mailCard2Script), "mailto:museo.nacional@museodelprado.es")]
    [InlineData(typeof(telCard1Script), "tel:612345678")]
    public void TapHandsItsAddressToTheSystem(Type script, string address)
    {
        var card = new GameObject(script.Name);
        card.AddComponent(script);
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            card.SendMessage("OnMouseDown");
        }
        finally
        {
            // Restored in finally so that a throwing OnMouseDown cannot leave other tests writing
            // into this StringWriter.
            Console.SetOut(console);
        }
        Assert.Equal("OpenURL " + address + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void PaintingsMoveOneSlotEveryTwoSecondsAndComeHomeAfterFour()
    {
        string[] names = { "meninas", "davinci", "grito", "guernica" };
        var paintings = new GameObject[names.Length];
        var home = new Vector3[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            paintings[i] = new GameObject(names[i]);
            // Home slots are x = 0 to 3, so after one move painting i should sit at its
            // neighbour's home: meninas moves to x = 1, and guernica wraps to x = 0.
            paintings[i].transform.position = home[i] = new Vector3(i, 0, 0);
        }
        var card = new GameObject("meninasCard2Script");
        card.AddComponent(typeof(meninasCard2Script));
        float started = Time.realtimeSinceStartup;
        card.SendMessage("Start");

        for (int move = 1; move <= 4; move++)
        {
            var before = paintings[0].transform.position;
            // Frames are stepped until painting 0 changes position, which counts as one move of
            // the whole set.
            while (paintings[0].transform.position.Equals(before))
            {
                // Real-time limit, so a card that never moves fails the test instead of hanging
                // it.
                Assert.True(Time.realtimeSinceStartup - started < 10, "the paintings stopped moving");
                Thread.Sleep(20);
                card.SendMessage("Update");
            }
            if (move == 1)
            {
                Assert.True(Time.realtimeSinceStartup - started >= 2, "moved before two seconds");
                for (int i = 0; i < names.Length; i++)
                    Assert.Equal(home[(i + 1) % names.Length], paintings[i].transform.position);
            }
        }
        // After four one-slot moves across four slots, the rotation has wrapped fully and each
        // painting should be home again.
        for (int i = 0; i < names.Length; i++)
            Assert.Equal(home[i], paintings[i].transform.position);
    }
}
