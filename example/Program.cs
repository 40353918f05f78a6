// The start: plays the Unity engine's part for one Niveles, running one frame per line read.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var niveles = new Niveles { Nivel = 1, ExpMaxPoints = 100 };
foreach (var field in typeof(Niveles).GetFields())
{
    if (field.FieldType == typeof(Text))
    {
        field.SetValue(niveles, new Text());
    }
}
// LateUpdate is not public, so it is looked up by reflection with the NonPublic and Instance flags
// and called directly once per frame.
var lateUpdate = typeof(Niveles).GetMethod("LateUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
string line;
while ((line = Console.ReadLine()) != null)
{
    // Clearing the held keys each line means E counts only for the frame in which it was read; any
    // other line runs a frame with no key held.
    Input.Held.Clear();
    if (line == "E")
    {
        Input.Held.Add(KeyCode.E);
    }
    else if (line is "Fuerza" or "Escudos" or "Resistencia" or "Encanto")
    {
        // The method name is built from the line, so "Fuerza" calls MasFuerza; it runs before that
        // frame's LateUpdate, so the printed labels already show the spend.
        typeof(Niveles).GetMethod("Mas" + line).Invoke(niveles, null);
    }
    lateUpdate.Invoke(niveles, null);
    Console.WriteLine($"Nivel {niveles.Nivel_Texto.text}  Exp {niveles.ExpPoints_Texto.text}  Puntos {niveles.Mis_Estadisticas_Texto.text}  Fuerza {niveles.Fuerza_Texto.text}  Escudos {niveles.Escudos_Texto.text}  Resistencia {niveles.Resistencia_Texto.text}  Encanto {niveles.Encanto_Texto.text}");
}
