// Runs the start through its entry point on given lines and reads the labels it prints.
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests
{
    static string[] Run(int framesOfE, string rest)
    {
        var output = new StringWriter();
        // Each E frame is one "E" line, followed by the rest; for example, Run(25, "\n") feeds 26
        // lines and so 26 frames.
        Console.SetIn(new StringReader(string.Concat(Enumerable.Repeat("E\n", framesOfE)) + rest));
        Console.SetOut(output);
        typeof(Niveles).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Splitting on Environment.NewLine matches what WriteLine writes, so index n is the label
        // line of frame n.
        return output.ToString().Split(Environment.NewLine);
    }
    [Fact]
    public void HoldingEGainsExperienceAndLevels()
    {
        var lines = Run(25, "\n");
        Assert.Contains("Exp 4/100", lines[0]);
        // Index 24 is the 25th E frame, and index 25 is the empty frame; their being equal shows
        // nothing changes without E.
        Assert.Equal("Nivel 2  Exp 100/140  Puntos 1  Fuerza 0  Escudos 0  Resistencia 0  Encanto 0", lines[24]);
        Assert.Equal(lines[24], lines[25]);
    }
    [Fact]
    public void ButtonsSpendOnePointEach()
    {
        var lines = Run(69, "Fuerza\nEscudos\nResistencia\nEncanto\nEncanto\n");
        Assert.Equal("Nivel 5  Exp 276/384  Puntos 3  Fuerza 1  Escudos 0  Resistencia 0  Encanto 0", lines[69]);
        // Frames 69 to 72 press Fuerza, Escudos, Resistencia and Encanto, so Puntos falls from 3
        // to 0, and the second Encanto at 73 leaves everything as it was.
        Assert.Equal("Nivel 5  Exp 276/384  Puntos 0  Fuerza 1  Escudos 1  Resistencia 1  Encanto 1", lines[72]);
        Assert.Equal(lines[72], lines[73]);
    }
}
