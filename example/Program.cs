// The start: loads the main menu, then reads a line at a time, a handler's name with an optional string
// argument (OnteamSelect Brazil), calls it as a pressed button does, runs one frame and prints what the
// screen shows. It ends with the input, or when a handler leaves the menu's scene.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

MainMenuControler menu = MainMenuScene.Load();
for (string line = ""; line != null && UnityEngine.Object.FindObjectOfType<MainMenuControler>() == menu; line = Console.ReadLine())
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length > 0)
    {
        MethodInfo handler = typeof(MainMenuControler).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (handler == null || handler.GetParameters().Length != words.Length - 1)
        {
            Console.WriteLine("No handler: " + line);
            continue;
        }
        handler.Invoke(menu, words[1..]);
    }
    MainMenuScene.Message(menu, "Update");
    Show(menu.gameObject, "");
}

// The active objects as an indented tree, with each Text's text and each Image's fillAmount.
static void Show(GameObject obj, string indent)
{
    if (!obj.activeSelf)
        return;
    Text text = obj.GetComponent<Text>();
    Image image = obj.GetComponent<Image>();
    Console.WriteLine(indent + obj.name + (text != null ? ": " + text.text : "") + (image != null ? " fill " + image.fillAmount : ""));
    for (int i = 0; i < obj.transform.childCount; i++)
        Show(obj.transform.GetChild(i).gameObject, indent + "  ");
}
