/*
 * Drives the noughts-and-crosses console program with scripted input lines and checks its printed
 * text for rejected commands and moves, wins, draws and running standings. Most tests go through
 * Play, which swaps the console streams and runs Program.Main on a task with a ten-second limit.
 * One test starts the built assembly as a separate dotnet process instead, so it can close
 * standard input in the middle of a game.
 */
using System.IO;
using Xunit;
// One class only: the tests share the process's console, so they must not run in parallel.
public class ModuleTests
{
// Runs the program as it starts, and fails if it has not ended within ten seconds.
private static string Play(params string[] lines)
{
StringWriter output = new StringWriter();
// The trailing "\n" ends the last scripted line too, so it is read as a complete line.
System.Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
System.Console.SetOut(output);
// Wait returns false after ten seconds, so a program still waiting for input fails the test
// instead of hanging it.
Assert.True(System.Threading.Tasks.Task.Run(Program.Main).Wait(10000), "main() did not end");
return output.ToString();
}
[Fact]
public void UnknownCommandIsRejectedAndQQuits()
{
string output = Play("x", "Q");
Assert.Contains("\nCommand not valid.\n\nPress P-Play or Q-Quit\n", output);
Assert.EndsWith("Thank you for playing, see you again!", output);
// The end of input at the menu quits as Q does.
Assert.EndsWith("Command not valid.\n\nPress P-Play or Q-Quit\n\nThank you for playing, see you again!", Play("x"));
}
[Fact]
public void EndOfInputDuringAGameEndsTheProgram()
{
System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("dotnet", typeof(Program).Assembly.Location);
start.RedirectStandardInput = true;
start.RedirectStandardOutput = true;
System.Diagnostics.Process game = System.Diagnostics.Process.Start(start);
// Reading starts before any input is written, so the child's output pipe is drained while the test
// waits.
System.Threading.Tasks.Task<string> output = game.StandardOutput.ReadToEndAsync();
game.StandardInput.Write("P\n4\n");
// Closing input right after Player 1 takes square 4 leaves the program at Player 2's prompt.
game.StandardInput.Close();
bool ended = game.WaitForExit(10000);
if (!ended)
game.Kill();
Assert.True(ended, "the game did not end");
Assert.EndsWith("3 |  |X |  | 5\n   __ __ __\n6 |  |  |  | 8\n   __ __ __\n\nPlayer 2 please enter your move: eg. 5\n", output.Result);
}
[Fact]
public void Player1WinsWithARowOfCrosses()
{
// Crosses take 0, 1 and 2 on the fifth move, while noughts hold only 3 and 4.
string output = Play("P", "0", "3", "1", "4", "2", "Q");
Assert.Contains("0 |X |X |X | 2\n   __ __ __\n3 |0 |0 |  | 5", output);
Assert.Contains("Player 1 WINS!", output);
Assert.DoesNotContain("Player 2 WINS!", output);
}
[Fact]
public void RejectedMovesAskTheSamePlayerAgain()
{
// "abc" is reported as move -1, and Player 2's repeat of 4 is refused. Crosses then complete
// 3-4-5.
string output = Play("P", "9", "abc", "4", "4", "0", "3", "1", "5", "Q");
Assert.Contains("Move 9 not valid!\n\nPlayer 1 please enter", output);
Assert.Contains("Move -1 not valid!\n\nPlayer 1 please enter", output);
Assert.Contains("Move 4 already taken!\n\nPlayer 2 please enter", output);
Assert.Contains("3 |X |X |X | 5", output);
Assert.Contains("Player 1 WINS!", output);
}
[Fact]
public void Player2WinThenDrawAddUpInTheStandings()
{
// Noughts win the first game on 3-4-5. The second game fills all nine squares with no line.
string output = Play("P", "0", "3", "1", "4", "8", "5", "P", "0", "1", "2", "4", "3", "5", "7", "6", "8", "Q");
Assert.Contains("Player 2 WINS!\n\nSTANDINGS\n------------\nDRAWS : 0\nPLAYER 1 WINS : 0\nPLAYER 2 WINS : 1\n", output);
Assert.Contains("The game has ended in a DRAW!\n\n\nSTANDINGS\n------------\nDRAWS : 1\nPLAYER 1 WINS : 0\nPLAYER 2 WINS : 1\n", output);
}
[Fact]
public void WinOnTheNinthMoveIsNotADraw()
{
// The ninth move, 6, completes the 2-4-6 diagonal for crosses.
string output = Play("P", "1", "0", "3", "5", "4", "7", "2", "8", "6", "Q");
Assert.Contains("Player 1 WINS!\n\nSTANDINGS\n------------\nDRAWS : 0\nPLAYER 1 WINS : 1\n", output);
Assert.DoesNotContain("DRAW!", output);
}
}
