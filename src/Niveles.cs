/*
 * Tracks a level, experience and four stat values: every LateUpdate first adds experience while E
 * is held, then rewrites every UI label, so the text always shows this frame's values; each public
 * Mas method spends one unspent point.
 */
using UnityEngine;
using UnityEngine.UI;
public class Niveles : MonoBehaviour
{
    public int Mis_Estadisticas;
    public int Nivel;
    public float ExpPoints;
    public float ExpMaxPoints;
    public int Fuerza;
    public int Escudos;
    public int Resistencia;
    public int Encanto;
    public Text Mis_Estadisticas_Texto;
    public Text Nivel_Texto;
    public Text ExpPoints_Texto;
    public Text Fuerza_Texto;
    public Text Escudos_Texto;
    public Text Resistencia_Texto;
    public Text Encanto_Texto;
    void MasExp()
    {
        if (Input.GetKey(KeyCode.E))
        {
            ExpPoints += 4;
            // ExpPoints is not reset on level-up: with a cap of 10, reaching 12 raises Nivel, sets
            // the cap to RoundToInt(14.0) = 14, and ExpPoints stays at 12.
            if (ExpPoints >= ExpMaxPoints)
            {
                Nivel++;
                ExpMaxPoints = Mathf.RoundToInt(ExpMaxPoints * 1.4f);
                Mis_Estadisticas++;
            }
        }
    }
    private void LateUpdate()
    {
        MasExp();
        Num_Interfaz();
    }
    public void Num_Interfaz()
    {
        Nivel_Texto.text = "" + Nivel;
        ExpPoints_Texto.text = "" + ExpPoints + "/" + ExpMaxPoints;
        Escudos_Texto.text = "" + Escudos;
        Fuerza_Texto.text = "" + Fuerza;
        Resistencia_Texto.text = "" + Resistencia;
        Encanto_Texto.text = "" + Encanto;
        Mis_Estadisticas_Texto.text = "" + Mis_Estadisticas;
    }
    public void MasFuerza()
    {
        // With no unspent points the call changes nothing, so these methods never push
        // Mis_Estadisticas below zero.
        if (Mis_Estadisticas > 0)
        {
            Fuerza++;
            Mis_Estadisticas--;
        }
    }
    public void MasEscudos()
    {
        if (Mis_Estadisticas > 0)
        {
            Escudos++;
            Mis_Estadisticas--;
        }
    }
    public void MasResistencia()
    {
        if (Mis_Estadisticas > 0)
        {
            Resistencia++;
            Mis_Estadisticas--;
        }
    }
    public void MasEncanto()
    {
        if (Mis_Estadisticas > 0)
        {
            Encanto++;
            Mis_Estadisticas--;
        }
    }
}
