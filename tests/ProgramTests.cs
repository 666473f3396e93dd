/*
 * Runs the program's entry point with a number on console input and checks the printed greeting,
 * sum, prompt and Fibonacci value.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Delegates_Lambdas_Task {
    public class ProgramTests {
        [Theory]
        [InlineData("0", "0")]
        [InlineData("1", "1")]
        [InlineData("10", "55")]
        public void MainPrintsGreetingSumAndFibonacci(string n, string fibonacci) {
            var output = new StringWriter();
            // The trailing newline lets a line read return exactly n.
            Console.SetIn(new StringReader(n + "\n"));
            Console.SetOut(output);
            // Passes an empty argument array.
            Assembly.Load("Delegates_Lambdas_Task").EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal("Welcome friend John!\n31\nEnter a number\n" + fibonacci + "\n", output.ToString());
        }
    }
}
