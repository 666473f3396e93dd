using System;

namespace Delegates_Lambdas_Task {
    class Program {
        static void Main(string[] args) {
            //Write a lambda method that greets the user.For example: "Welcome friend John!"
            Action<string> Greet = n => Console.WriteLine("Welcome friend " + n);
            Greet("John!");

            //Write a lambda method Adder that takes two integer numbers and returns their sum as string value.
            Func<int, int, string> Adder = (x,y) => (x+y).ToString();
            Console.WriteLine(Adder(15, 16));

            //Write a lambda method FibonacciFinder which receives an integer number n and prints the nth Fibonacci number, using the code below.
            Console.WriteLine("Enter a number");
            int a;
            // Non-numeric text throws FormatException, while end of input (null) converts to 0.
            a = Convert.ToInt32(Console.ReadLine());

            Action<int> FibonacciFinder = n => {
                int first = 0;
                int second = 1; //seed fibonacci number 
                int fibo = 0;
                if (n == 0) {
                    Console.WriteLine(0);
                }
                else if (n == 1) {
                    Console.WriteLine(1);
                }
                else {
                    // Each pass shifts the pair so second holds F(i); for n=5 fibo goes 1, 2, 3,
                    // 5. Negative n skips the loop and prints 0, and past n=46 the int sum wraps.
                    for (int i = 2; i <= n; i++) {
                        fibo = first + second;
                        first = second;
                        second = fibo;

                    }
                    Console.WriteLine(fibo);
                }
            };

            FibonacciFinder(a);
        }
    }
}
