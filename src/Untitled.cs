/*
 * Runs a console menu loop that offers a remainder calculation, a ceiling calculation or exit,
 * storing each typed answer in the static fields below. Only option 3 leaves the loop; any other
 * unrecognised input prints a hint and the menu is shown again.
 */
using System;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

// This is the program class that serves as the starting
// point for the application
sealed class _SmallBasicProgram
{
  // Declare the global variables
  private static Primitive choice;
  private static Primitive dividend;
  private static Primitive divisor;
  private static Primitive ceilinput;
  
  // This is the entry point of the application
  internal static void _Main() 
  {
    SmallBasicApplication.BeginProgram();
    TextWindow.Title = "Math Library Stuff";
    TextWindow.WriteLine("Welcome to the Math testing program");
    // The delays here and between menu lines only pace the output and have no effect on the values
    // read.
    Program.Delay(1000);
    
    while (true)
    {
      TextWindow.WriteLine("Choose an option: ");
      Program.Delay(333);
      TextWindow.WriteLine("( 1 ) Get remainder of two numbers");
      Program.Delay(333);
      TextWindow.WriteLine("( 2 ) Get the ceiling of a decimal number");
      Program.Delay(333);
      TextWindow.WriteLine("( 3 ) Exit");
      Program.Delay(333);
      
      TextWindow.Write("Type in your choice: "); 
      choice = TextWindow.Read();
      
      // The typed text is compared as a number, so only answers equal to 1, 2 or 3 pick a branch.
      if (Primitive.ConvertToBoolean(choice == 1))
      {
        TextWindow.WriteLine("Loading..."); 
        Program.Delay(333);
        
        TextWindow.Write("What's your dividend: ");
        dividend = TextWindow.Read();
        
        TextWindow.Write("What's your divisor: ");
        divisor = TextWindow.Read();
        
        // For example, a dividend of 7 and a divisor of 3 prints 1.
        TextWindow.WriteLine("The remainder is: " + Microsoft.SmallBasic.Library.Math.Remainder(dividend, divisor));
        TextWindow.WriteLine("");
        Program.Delay(1500);
      }
      else if (Primitive.ConvertToBoolean(choice == 2))
      {
        TextWindow.WriteLine("Loading..."); 
        Program.Delay(333);
        
        TextWindow.Write("Enter decimal number: ");
        ceilinput = TextWindow.Read();
        
        // For example, 2.3 prints 3.
        TextWindow.WriteLine("The ceiling of " + ceilinput + " is " + Microsoft.SmallBasic.Library.Math.Ceiling(ceilinput));
        TextWindow.WriteLine("");
        Program.Delay(1500);
      }
      else if (Primitive.ConvertToBoolean(choice == 3))
      {
        TextWindow.WriteLine("See you next time!");
        // Breaking out is the only path to the pause and EndProgram calls below.
        break;
      }
      else
      {
        TextWindow.WriteLine("You need to type in 1, 2, or 3");
        TextWindow.WriteLine("");
        Program.Delay(1000);
      }
    }
    
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
