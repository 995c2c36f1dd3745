/*
 * Runs a two-player console noughts and crosses game, repeating games until Q is entered and
 * keeping running tallies of wins and draws. main reads a command, and for P shows the numbered
 * board, then loops asking AskForMove for a cell. Cells that are out of range, checked by
 * MoveValid, or already marked in either array are rejected. After each accepted move it redraws
 * the board and checks all eight lines. Program.Main only hands control to module main.
 */
using System;
internal class Module
{
internal static void main()
{
System.Console.Write("Welcome to the Noughts and Crosses game!\n");
int player2Wins;
int move;
int cellIndex;
int turnCount;
int[] crosses;
int gameOver;
int currentPlayer;
string command;
int[] noughts;
int draws;
int player1Wins = 0;
player2Wins = 0;
draws = 0;
command = "P";
while (!(command == "Q"))
{
System.Console.Write("\nPress P-Play or Q-Quit\n");
// A null read at end of input counts as Q, so the outer loop ends instead of prompting forever.
command = System.Console.ReadLine() ?? "Q";
switch (command)
{
case "P":
DisplayInitialBoard();
// Fresh arrays each game; indexes 0 to 8 match the cells shown by DisplayInitialBoard, and 1 means
// that player has marked the cell.
crosses = new int[9];
noughts = new int[9];
gameOver = 0;
currentPlayer = 1;
turnCount = 0;
while (gameOver == 0)
{
move = AskForMove(currentPlayer);
if (MoveValid(move) == 0)
{
System.Console.Write("\nMove ");
System.Console.Write(move);
System.Console.Write(" not valid!\n");
// The continue skips the turn swap, so the same player is asked again.
continue;
}
if ((noughts[move] == 1) | (crosses[move] == 1))
{
System.Console.Write("\nMove ");
System.Console.Write(move);
System.Console.Write(" already taken!\n");
continue;
}
// Player 2 places noughts and player 1 places crosses.
if (currentPlayer == 2)
noughts[move] = 1;
else
crosses[move] = 1;
System.Console.Write("   __ __ __\n");
System.Console.Write("0 |");
cellIndex = 0;
while (cellIndex < 9)
{
string cellText = " ";
if (crosses[cellIndex] == 1)
cellText = "X";
if (noughts[cellIndex] == 1)
cellText = "0";
System.Console.Write(cellText);
System.Console.Write(" |");
cellIndex = cellIndex + 1;
// After cells 2 and 5 the row closes with its last index and the next row opens with its first, so
// at cellIndex 3 it prints " 2" then "3 |".
if (cellIndex == 3)
{
System.Console.Write(" 2\n");
System.Console.Write("   __ __ __\n3 |");
}
if (cellIndex == 6)
{
System.Console.Write(" 5\n");
System.Console.Write("   __ __ __\n6 |");
}
}
System.Console.Write(" 8\n");
System.Console.Write("   __ __ __\n");
if ((crosses[0] == 1 & crosses[1] == 1 & crosses[2] == 1) | (crosses[3] == 1 & crosses[4] == 1 & crosses[5] == 1) | (crosses[6] == 1 & crosses[7] == 1 & crosses[8] == 1) | (crosses[0] == 1 & crosses[3] == 1 & crosses[6] == 1) | (crosses[1] == 1 & crosses[4] == 1 & crosses[7] == 1) | (crosses[2] == 1 & crosses[5] == 1 & crosses[8] == 1) | (crosses[0] == 1 & crosses[4] == 1 & crosses[8] == 1) | (crosses[2] == 1 & crosses[4] == 1 & crosses[6] == 1))
{
gameOver = 1;
player1Wins = player1Wins + 1;
System.Console.Write("\nPlayer 1 WINS!");
}
if ((noughts[0] == 1 & noughts[1] == 1 & noughts[2] == 1) | (noughts[3] == 1 & noughts[4] == 1 & noughts[5] == 1) | (noughts[6] == 1 & noughts[7] == 1 & noughts[8] == 1) | (noughts[0] == 1 & noughts[3] == 1 & noughts[6] == 1) | (noughts[1] == 1 & noughts[4] == 1 & noughts[7] == 1) | (noughts[2] == 1 & noughts[5] == 1 & noughts[8] == 1) | (noughts[0] == 1 & noughts[4] == 1 & noughts[8] == 1) | (noughts[2] == 1 & noughts[4] == 1 & noughts[6] == 1))
{
gameOver = 1;
player2Wins = player2Wins + 1;
System.Console.Write("\nPlayer 2 WINS!");
}
// turnCount holds the accepted moves before this one, so 8 means the ninth move filled the board;
// the gameOver test keeps a win on that move from also counting as a draw.
if ((turnCount == 8) & (gameOver == 0))
{
gameOver = 1;
System.Console.Write("\nThe game has ended in a DRAW!\n");
draws = draws + 1;
}
turnCount = turnCount + 1;
if (currentPlayer == 2)
currentPlayer = 1;
else
currentPlayer = 2;
}
// Tallies are set only before the outer loop, so these standings add up across games.
System.Console.Write("\n\nSTANDINGS\n");
System.Console.Write("------------\n");
System.Console.Write("DRAWS : ");
System.Console.Write(draws);
System.Console.Write("\nPLAYER 1 WINS : ");
System.Console.Write(player1Wins);
System.Console.Write("\nPLAYER 2 WINS : ");
System.Console.Write(player2Wins);
System.Console.Write("\n");
break;
}
// Unknown commands match no case and get this message, then the loop prompts again.
if ((command != "P") & (command != "Q"))
System.Console.Write("\nCommand not valid.\n");
}
System.Console.Write("\nThank you for playing, see you again!");
}
public static void DisplayInitialBoard()
{
System.Console.Write("   __ __ __\n");
System.Console.Write("  |0 |1 |2 |\n");
System.Console.Write("   __ __ __\n");
System.Console.Write("  |3 |4 |5 |\n");
System.Console.Write("   __ __ __\n");
System.Console.Write("  |6 |7 |8 |\n");
System.Console.Write("   __ __ __\n");
}
public static int AskForMove(int player)
{
System.Console.Write("\nPlayer ");
System.Console.Write(player);
System.Console.Write(" please enter your move: eg. 5\n");
int Result;
string line = System.Console.ReadLine();
// At the end of input no more moves can come, so the program ends.
if (line == null)
System.Environment.Exit(0);
// Non-numeric input becomes -1, which MoveValid rejects.
if (!System.Int32.TryParse(line, out Result))
Result = -1;
return Result;
}
public static int MoveValid(int move)
{
int Result;
// Only 0 to 8 inclusive gives 1.
if ((move < 0) | (move > 8))
Result = 0;
else
Result = 1;
return Result;
}
}
internal class Program
{
internal static void Main()
{
Module.main();
}
}
