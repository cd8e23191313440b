/*
 * Runs an interactive console menu that edits the settings of a chain of up to ten rotating arms,
 * and draws in a GraphABC window the curves traced by chosen arm joints. rt first sets the window
 * layout from the entered screen height. It then loops: it prints the menu with the current turn
 * counts DZ, radii R and phases P, reads a code VVV and dispatches it through one long if-else
 * chain. Code 88 (an animated demo), code 1 (save picture and parameters) and any unmatched code
 * go back to the menu; every other matched code changes shared static fields of Program and then
 * falls into the drawing block. That block fits the radii to the sum RR, turns turn counts and
 * phases into per-step angles, and steps N from 0 to K, drawing chords of the joints chosen by LL.
 * After each drawing the parameters are turned into strings that a later save writes to a text
 * log.
 */
using System;
using System.Drawing;

using GraphABC;
using PABCSystem;

namespace k.n.o
{	
	public partial class Program 	
	{
		/// <summary>
		/// Holds the whole program loop and returns only when 0 is entered at the main menu. Every
		/// value it reads or writes is a static field of Program, so settings persist across menu
		/// rounds and drawings, including those the demo overwrites.
		/// </summary>
		public static void rt()
		{
			// Starting line width 3 and a 10 ms pause per drawing step; codes 21-25 and 6 change
			// them later.
			H = 3; S = 10;
			// Repeats the prompt until exactly 600 or 1024 is entered; any other number, such as
			// 768, asks again.
			while (true) 
			{
				// GraphABC is set to console input and output before the prompt is written.
				GraphABC.GraphABC.SetConsoleIO();
				PABCSystem.PABCSystem.writeln("высота экрана больше или равна 600 или 1024");
				PABCSystem.PABCSystem.read(ref EK);
				PABCSystem.PABCSystem.readln();
				if (EK == 600) break;
				if (EK == 1024) break;
			}
			if (EK == 600) 
			{
				// 600 layout: the window sits at the top-left corner (WT = WL = 0), and XL = YL =
				// 287 is the centre of a 574 by 574 window. RR = 283 leaves 4 pixels between a
				// figure whose radii sum to RR and the window edge. D = 60 gives round(2π·60) =
				// 377 steps per drawing.
				RR = 283; WT = 0; WL = 0;
				XL = 287; YL = 287; D = 60;
			}
			else 
			{
				// 1024 layout: a 990 by 990 window centred at (495, 495), with a radius sum of 491
				// and D = 80, which gives round(2π·80) = 503 steps per drawing.
				RR = 491; WT = 0; WL = 0;
				XL = 495; YL = 495; D = 80;
			}
			// Main menu loop. Each round prints the menu and the current values and reads one
			// code. It then returns to the top at once, exits, or changes settings and draws.
			while (true) 
			{
				GraphABC.GraphABC.SetConsoleIO();
				PABCSystem.PABCSystem.writeln(' ');
				// The menu lists the code families: 88 demo, 7 and 70 random sets, 99 full manual
				// entry, 8 single-parameter edit, 4 line group, 2/3 and 20/30/300 for size, 6
				// delay, 5 density, 13/12 random or zero phases, 21-25 line width, 40-59 and
				// 410-590 turns, 60-79 and 600-790 radii, 220-229 radius presets, 210-219 single
				// radius flip, 130-139 one random phase, 80-99 and 800-990 phase steps, 14 centre
				// shift, 1 save, 0 stop.
				PABCSystem.PABCSystem.writeln("3D SERAPHS RHYTHMICS 3.02");
				PABCSystem.PABCSystem.writeln("Петров Иван");
				PABCSystem.PABCSystem.writeln("Россия Саратов 1994-2009");
				PABCSystem.PABCSystem.writeln("демо принципа/алгоритма  - 88");
				PABCSystem.PABCSystem.writeln("автоматические случайные -  7/70");
				PABCSystem.PABCSystem.writeln("ввести все вручную       - 99");
				PABCSystem.PABCSystem.writeln("менять базовые настройки -  8");
				PABCSystem.PABCSystem.writeln("рисовать линии L, ввести -  4");
				PABCSystem.PABCSystem.writeln("размер рисунка -/+2%(10%)=2/3(20/30/300)");
				PABCSystem.PABCSystem.writeln("замедление прорисовки    -  6");
				PABCSystem.PABCSystem.writeln("плотность сетки          - 5");
				PABCSystem.PABCSystem.writeln("фазы случайно - 13, в \"0\"- 12");
				PABCSystem.PABCSystem.writeln("толщина линий 1-5 = 21-25");
				PABCSystem.PABCSystem.writeln("число оборотов -1/+1,=40/59-410/590");
				PABCSystem.PABCSystem.writeln("размер радиусов относительный-/+1%(6%)=60-79(600-790)");
				PABCSystem.PABCSystem.writeln("размер радиусов редактировать 220-229,222-224=rnd");
				PABCSystem.PABCSystem.writeln("развернуть радиус 1-10 на 180 = 211-210");
				PABCSystem.PABCSystem.writeln("развернуть радиус 1-10 RND = 131-130");
				PABCSystem.PABCSystem.writeln("сдвинуть фазы -/+1,(10)=80-99(800-990)");
				PABCSystem.PABCSystem.writeln("сдвинуть рисунок вверх/вниз 14)");
				PABCSystem.PABCSystem.writeln("СОХРАНИТЬ РИСУНОК        -  1");
				PABCSystem.PABCSystem.writeln("stop                     -  0");
				PABCSystem.PABCSystem.writeln();
				// Shows the current parameters, so the user can see what a step code will change.
				// The two lines that follow show which LL numbers belong to the 1L, 2L, 3L and 6L
				// group kinds.
				PABCSystem.PABCSystem.writeln("ранее введенные данные:");
				PABCSystem.PABCSystem.writeln("1L 2-10, 2L 11-23");
				PABCSystem.PABCSystem.writeln("3L 24-44, 6L 45-50");
				PABCSystem.PABCSystem.writeln("Line = ", LL);
				// ck holds the label "V " and the ten turn counts DZ1..DZ10, each followed by a
				// space, so one writeln prints them on one line. cn and cq below do the same for
				// the radii R and phases P.
				ck = new object[21]; 
				ck[0] = "V "; ck[1] = DZ1; ck[2] = ' '; ck[3] = DZ2; ck[4] = ' '; 
				 ck[5] = DZ3; ck[6] = ' '; ck[7] = DZ4; ck[8] = ' '; ck[9] = DZ5; ck[10] = ' '; 
				 ck[11] = DZ6; ck[12] = ' '; ck[13] = DZ7; ck[14] = ' '; ck[15] = DZ8; ck[16] = ' '; 
				 ck[17] = DZ9; ck[18] = ' '; ck[19] = DZ10; ck[20] = ' ';					
				PABCSystem.PABCSystem.writeln(ck);
				cn = new object[21];
				cn[0] = "R "; cn[1] = R1; cn[2] = ' '; cn[3] = R2; cn[4] = ' '; cn[5] = R3; 
				 cn[6] = ' '; cn[7] = R4; cn[8] = ' '; cn[9] = R5; cn[10] = ' ';
				 cn[11] = R6; cn[12] = ' '; cn[13] = R7; cn[14] = ' '; cn[15] = R8; cn[16] = ' '; 
				 cn[17] = R9; cn[18] = ' '; cn[19] = R10; cn[20] = ' ';
				PABCSystem.PABCSystem.writeln(cn);
				cq = new object[21];
				cq[0] = "P "; cq[1] = P1; cq[2] = ' '; cq[3] = P2; cq[4] = ' '; cq[5] = P3; cq[6] = ' '; 
				 cq[7] = P4; cq[8] = ' ';  cq[9] = P5; cq[10] = ' ';
				 cq[11] = P6; cq[12] = ' '; cq[13] = P7; cq[14] = ' '; cq[15] = P8; cq[16] = ' '; 
				 cq[17] = P9; cq[18] = ' '; cq[19] = P10; cq[20] = ' ';
				PABCSystem.PABCSystem.writeln(cq);
				PABCSystem.PABCSystem.writeln("№  1,  2,  3,  4,  5,  6,  7,  8,  9,  10");
				// DK is the vertical shift of the figure's centre; code 14 sets it and code 225
				// flips its sign.
				PABCSystem.PABCSystem.writeln("центр (14) = ",DK);
				PABCSystem.PABCSystem.writeln("выберите пункт меню");
				// The chain below tests VVV against whole numbers from top to bottom, so an
				// earlier test wins. 88 is the demo and never steps P8, 99 is manual entry and
				// never steps P9, and 70 is a random set rather than a radius step.
				PABCSystem.PABCSystem.read(ref VVV);
				PABCSystem.PABCSystem.readln();
				// Code 0 ends the menu loop and so returns from rt.
				if (VVV == 0) break;
// штатный ряд	
				if (VVV == 88)
				{
					// The demo writes D, seven DZ, R and P values and S = 30 straight into the
					// shared fields, so a later drawing starts from them. Arms 8-10 keep their
					// earlier values.
					D = 90;
					// Turn counts for the seven demo arms; a negative count turns that arm the
					// other way.
					DZ1 = 2; DZ2 = -3;  DZ3 = 12;  DZ5 = -7;  DZ4 = -15;  DZ6 = 20;  DZ7 = -20;
					R1 = 130; R2 = 65; R3 = 60; R4 = 55; R5 = 50; R6 = 45; R7 = 40;
					P1 = 0; P2 = 500; P3 = -500; P5 = 500; P4 = 667; P6 = -667; P7 = -125;
					S = 30;
					// With D = 90, K = round(565.49) = 565 and KA = round(566.49) = 566, one more
					// step for the trace loop below.
					K   = (short)(PABCSystem.PABCSystem.Round(6.283185307179586*D));
					KA = (short)(PABCSystem.PABCSystem.Round(6.283185307179586*D+1));
					// P = round(π·90) = 283, the number of steps an arm with DZ = 1 needs for half
					// a turn.
					P = PABCSystem.PABCSystem.Round(3.141592653589793*D);
					// Z is the step-to-angle divisor: angle = (N + F)/Z = (N + F)·DZ/D, so over N
					// = 0..K an arm makes about DZ full turns. D = 90 and DZ1 = 2 give Z1 = 45.
					Z1 = D / DZ1;
					Z2 = D / DZ2;
					Z3 = D / DZ3;
					Z5 = D / DZ5;
					Z4 = D / DZ4;
					Z6 = D / DZ6;
					Z7 = D / DZ7;
					// F turns a phase into a step offset, P·Pn/1000, four times the scale the main
					// drawing uses. With P1 = 0, arm 1 starts at angle 0.
					F1 = PABCSystem.PABCSystem.Round(P*P1/1000);
					F2 = PABCSystem.PABCSystem.Round(P*P2/1000);
					F3 = PABCSystem.PABCSystem.Round(P*P3/1000);
					F5 = PABCSystem.PABCSystem.Round(P*P5/1000);
					F4 = PABCSystem.PABCSystem.Round(P*P4/1000);
					F6 = PABCSystem.PABCSystem.Round(P*P6/1000);
					F7 = PABCSystem.PABCSystem.Round(P*P7/1000);
					// The demo uses a fixed 600 by 600 window centred at (300, 300), whichever
					// layout was chosen at start.
					GraphABC.GraphABC.ClearWindow();
					GraphABC.GraphABC.SetWindowSize(600,600);
					GraphABC.GraphABC.Rectangle(0,0,600,600);
					// Animation: at each step the arms are drawn as a linkage from the centre, one
					// frame per N.
					for (N = 0; N <= K; N ++)
					{
						// Here x = 300 + R·sin and y = 300 + R·cos, so at angle 0 arm 1 points
						// straight down. Each later joint adds its rounded arm vector to the joint
						// before it, so joint k is the sum of arms 1..k.
						XL1 = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Sin((N+F1)/Z1));
						YL1 = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Cos((N+F1)/Z1));
						XL2 = XL1 +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Sin((N+F2)/Z2));
						YL2 = YL1 +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Cos((N+F2)/Z2));
						XL3 = XL2 +	PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Sin((N+F3)/Z3));
						YL3 = YL2 + PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Cos((N+F3)/Z3));
						XL4 = XL3 + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Sin((N+F4)/Z4));
						YL4 = YL3 + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Cos((N+F4)/Z4));
						XL5 =  XL4 + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Sin((N+F5)/Z5));
						YL5 = YL4 + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Cos((N+F5)/Z5));
						XL6 = XL5 + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Sin((N+F6)/Z6));
						YL6 = YL5 + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Cos((N+F6)/Z6));
						XL7 = XL6 + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Sin((N+F7)/Z7));
						YL7 = YL6 + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Cos((N+F7)/Z7));
						// The pause comes before the clear, so each frame stays visible for about
						// 30 ms before it is wiped and the next one is drawn.
						PABCSystem.PABCSystem.Sleep(30);
						GraphABC.GraphABC.ClearWindow();
					// Arm colours from the centre outward: green, blue, black, red, blue, red,
					// black.
					GraphABC.GraphABC.Line(300,300,PABCSystem.PABCSystem.Round(XL1),PABCSystem.PABCSystem.Round(YL1),Color.Green);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL1),PABCSystem.PABCSystem.Round(YL1),PABCSystem.PABCSystem.Round(XL2),PABCSystem.PABCSystem.Round(YL2),Color.Blue);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL2),PABCSystem.PABCSystem.Round(YL2),PABCSystem.PABCSystem.Round(XL3),PABCSystem.PABCSystem.Round(YL3),Color.Black);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL3),PABCSystem.PABCSystem.Round(YL3),PABCSystem.PABCSystem.Round(XL4),PABCSystem.PABCSystem.Round(YL4),Color.Red);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL4),PABCSystem.PABCSystem.Round(YL4),PABCSystem.PABCSystem.Round(XL5),PABCSystem.PABCSystem.Round(YL5),Color.Blue);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL5),PABCSystem.PABCSystem.Round(YL5),PABCSystem.PABCSystem.Round(XL6),PABCSystem.PABCSystem.Round(YL6),Color.Red);
					GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XL6),PABCSystem.PABCSystem.Round(YL6),PABCSystem.PABCSystem.Round(XL7),PABCSystem.PABCSystem.Round(YL7),Color.Black);
					XL1 = XL1A; YL1 = YL1A; XL2 = XL2A; YL2 = YL2A; XL3 = XL3A; YL3 = YL3A; XL4 = XL4A; YL4 = YL4A;
					XL5 = XL5A; YL5 = YL5A;	XL6 = XL6A; YL6 = YL6A;	XL7 = XL7A; YL7 = YL7A;
					}
					// Wipes the last animation frame before joint 2 is traced.
					GraphABC.GraphABC.ClearWindow();
					// Runs N = 0..K, but only the last pass, N = K, is kept. Those XR values
					// become the start of the first chord in the trace loop.
					for (N = 0; N <= K; N ++)
					{ 
						XR1 = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Sin((N+F1)/Z1));
						YR1 = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Cos((N+F1)/Z1));
						XR2 = XR1 +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Sin((N+F2)/Z2));
						YR2 = YR1 +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Cos((N+F2)/Z2));
						XR3 = XR2 +	PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Sin((N+F3)/Z3));
						YR3 = YR2 + PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Cos((N+F3)/Z3));
						XR4 = XR3 + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Sin((N+F4)/Z4));
						YR4 = YR3 + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Cos((N+F4)/Z4));
						XR5 =  XR4 + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Sin((N+F5)/Z5));
						YR5 = YR4 + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Cos((N+F5)/Z5));
						XR6 = XR5 + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Sin((N+F6)/Z6));
						YR6 = YR5 + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Cos((N+F6)/Z6));
						XR7 = XR6 + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Sin((N+F7)/Z7));
						YR7 = YR6 + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Cos((N+F7)/Z7));
					}
					// Trace loop: for N = 1..KA it computes the joints at step N into the XR?A
					// fields and draws a chord without clearing, so the chords build up the curve.
					for (N = 1; N <= KA; N ++)
					{ 
						XR1A = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Sin((N+F1)/Z1));
						YR1A = 300 + PABCSystem.PABCSystem.Round(R1 * PABCSystem.PABCSystem.Cos((N+F1)/Z1));
						XR2A = XR1A +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Sin((N+F2)/Z2));
						YR2A = YR1A +	PABCSystem.PABCSystem.Round(R2 * PABCSystem.PABCSystem.Cos((N+F2)/Z2));
						XR3A = XR2A +	PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Sin((N+F3)/Z3));
						YR3A = YR2A + PABCSystem.PABCSystem.Round(R3 * PABCSystem.PABCSystem.Cos((N+F3)/Z3));
						XR4A = XR3A + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Sin((N+F4)/Z4));
						YR4A = YR3A + PABCSystem.PABCSystem.Round(R4 * PABCSystem.PABCSystem.Cos((N+F4)/Z4));
						XR5A =  XR4A + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Sin((N+F5)/Z5));
						YR5A = YR4A + PABCSystem.PABCSystem.Round(R5 * PABCSystem.PABCSystem.Cos((N+F5)/Z5));
						XR6A = XR5A + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Sin((N+F6)/Z6));
						YR6A = YR5A + PABCSystem.PABCSystem.Round(R6 * PABCSystem.PABCSystem.Cos((N+F6)/Z6));
						XR7A = XR6A + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Sin((N+F7)/Z7));
						YR7A = YR6A + PABCSystem.PABCSystem.Round(R7 * PABCSystem.PABCSystem.Cos((N+F7)/Z7));
						PABCSystem.PABCSystem.Sleep(15);
				// Only joint 2, the end of arm 2, is traced, in red, with a 15 ms pause before
				// each chord.
				GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XR2),PABCSystem.PABCSystem.Round(YR2),PABCSystem.PABCSystem.Round(XR2A),PABCSystem.PABCSystem.Round(YR2A),Color.Red);
					// Moving the new positions into XR makes the next chord start where this one
					// ended. Without it, every chord would start at the N = K point.
					XR1 = XR1A; YR1 = YR1A; XR2 = XR2A; YR2 = YR2A; XR3 = XR3A; YR3 = YR3A; XR4 = XR4A; YR4 = YR4A;
					XR5 = XR5A; YR5 = YR5A;	XR6 = XR6A; YR6 = YR6A;	XR7 = XR7A; YR7 = YR7A;
					}
					// The demo returns to the menu without passing through the drawing block, so
					// the T strings used by a save are not refreshed.
					continue;
				}
				else
// модификации
				if ((VVV == 8) || ((VVV >= 400) && (VVV <= 590) && (VVV % 10 == 0)))
				{
					// Code 8 prints a submenu and reads a two-digit subcode. Codes 400-590 that
					// end in 0 skip the submenu and become 10 plus their tens digit: 450 → 15
					// (edit V5), 410 → 11, and 400 and 500 both become 10 (edit V10).
					if (VVV == 8)
					{
						PABCSystem.PABCSystem.writeln("изменить только один параметр:");
						PABCSystem.PABCSystem.writeln("количество оборотов, +/- направление вращения");
						PABCSystem.PABCSystem.writeln("количество оборотов   V N. (+/- 1-100)");
						PABCSystem.PABCSystem.writeln("количество оборотов   V1, ввести - 11");
						PABCSystem.PABCSystem.writeln("количество оборотов   V2, ввести - 12");
						PABCSystem.PABCSystem.writeln("количество оборотов   V3, ввести - 13");
						PABCSystem.PABCSystem.writeln("количество оборотов   V4, ввести - 14");
						PABCSystem.PABCSystem.writeln("количество оборотов   V5, ввести - 15");
						PABCSystem.PABCSystem.writeln("количество оборотов   V6, ввести - 16");
						PABCSystem.PABCSystem.writeln("количество оборотов   V7, ввести - 17");
						PABCSystem.PABCSystem.writeln("количество оборотов   V8, ввести - 18");
						PABCSystem.PABCSystem.writeln("количество оборотов   V9, ввести - 19");
						PABCSystem.PABCSystem.writeln("количество оборотов   V10, ввести - 10");
						PABCSystem.PABCSystem.writeln("размер радиуса        RN.     (0-400)");
						PABCSystem.PABCSystem.writeln("размер радиуса        R1,  ввести - 21");
						PABCSystem.PABCSystem.writeln("размер радиуса        R2,  ввести - 22");
						PABCSystem.PABCSystem.writeln("размер радиуса        R3,  ввести - 23");
						PABCSystem.PABCSystem.writeln("размер радиуса        R4,  ввести - 24");
						PABCSystem.PABCSystem.writeln("размер радиуса        R5, ввести - 25");
						PABCSystem.PABCSystem.writeln("размер радиуса        R6, ввести - 26");
						PABCSystem.PABCSystem.writeln("размер радиуса        R7, ввести - 27");
						PABCSystem.PABCSystem.writeln("размер радиуса        R8, ввести - 28");
						PABCSystem.PABCSystem.writeln("размер радиуса        R9, ввести - 29");
						PABCSystem.PABCSystem.writeln("размер радиуса        R10, ввести - 20");		
						PABCSystem.PABCSystem.writeln("начальный угол сдвига PN.(+/- 0-2000)");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P1,  ввести - 31");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P2,  ввести - 32");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P3,  ввести - 33");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P4,  ввести - 34");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P5,  ввести - 35");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P6,  ввести - 36");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P7,  ввести - 37");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P8,  ввести - 38");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P9,  ввести - 39");
						PABCSystem.PABCSystem.writeln("начальный угол сдвига P10, ввести - 30");
						PABCSystem.PABCSystem.read(ref VVV);
						PABCSystem.PABCSystem.readln();
					}
					else VVV = 10 + (VVV / 10) % 10;
					// This first test is also the fallback: a subcode below 10, above 39 or with a
					// fractional part edits V1, as 11 does. Each whole subcode 10-39 has its own
					// branch: 1x turn counts, 2x radii, 3x phases, with 10, 20 and 30 meaning the
					// tenth. Inside this branch, 20 and 30 edit R10 and P10; they do not rescale.
					if ((VVV == 11) || (VVV < 10) || (VVV > 39) || (VVV != Math.Floor(VVV)))
					{ 
						// The three-item array prints the old value, a label and the old value
						// again on one line, before the new value is read.
						en = new object[3]; 
						en[0] = DZ1;
						en[1] = " старое значение количества оборотов V1=";
						en[2] = DZ1;
						PABCSystem.PABCSystem.writeln(en);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V1 (+/- 0-100)");
						// The value is stored as typed. The 0-100 in the prompt is only hint text,
						// and after this branch the figure is redrawn with the new value.
						PABCSystem.PABCSystem.read(ref DZ1);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 12)
					{
						er = new object[3]; 
						er[0] = DZ2;
						er[1] = " старое значение количества оборотов V2=";
						er[2] = DZ2;
						PABCSystem.PABCSystem.writeln(er);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V2 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ2);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 13)
					{
						ev = new object[3]; 
						ev[0] = DZ3;
						ev[1] = " старое значение количества оборотов V3=";
						ev[2] = DZ3;
						PABCSystem.PABCSystem.writeln(ev);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V3 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ3);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 14)
					{ 
						ez = new object[3]; 
						ez[0] = DZ4;
						ez[1] = " старое значение количества оборотов V4=";
						ez[2] = DZ4;
						PABCSystem.PABCSystem.writeln(ez);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V4 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ4);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 15)
					{ 
						fd = new object[3]; 
						fd[0] = DZ5;
						fd[1] = " старое значение количества оборотов V5=";
						fd[2] = DZ5;
						PABCSystem.PABCSystem.writeln(fd);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V5 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ5);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 16)
					{ 
						fh = new object[3]; 
						fh[0] = DZ6;
						fh[1] = " старое значение количества оборотов V6=";
						fh[2] = DZ6;
						PABCSystem.PABCSystem.writeln(fh);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V6 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ6);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 17)
					{
						fm = new object[3]; 
						fm[0] = DZ7;
						fm[1] = " старое значение количества оборотов V7=";
						fm[2] = DZ7;
						PABCSystem.PABCSystem.writeln(fm);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V7 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ7);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 18)
					{ 
						fq = new object[3]; 
						fq[0] = DZ8;
						fq[1] = " старое значение количества оборотов V8=";
						fq[2] = DZ8;
						PABCSystem.PABCSystem.writeln(fq);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V8 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ8);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 19)
					{ 
						fv = new object[3]; 
						fv[0] = DZ9;
						fv[1] = " старое значение количества оборотов V9=";
						fv[2] = DZ9;
						PABCSystem.PABCSystem.writeln(fv);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V9 (+/- 0-100)");
						PABCSystem.PABCSystem.read(ref DZ9);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 10)
					{ 
						fz = new object[3]; 
						fz[0] = DZ10;
						fz[1] = " старое значение количества оборотов V10=";
						fz[2] = DZ10;
						PABCSystem.PABCSystem.writeln(fz);
						PABCSystem.PABCSystem.writeln("введите новое значение количества оборотов V10 (+/- 0-100)");
						// Subcode 10, not 20, edits the tenth turn count, in line with the last
						// digit naming the arm and 0 meaning arm 10.
						PABCSystem.PABCSystem.read(ref DZ10);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 21)
					{ 
						gd = new object[3]; 
						gd[0] = R1;
						gd[1] = " старое значение размера радиуса R1=";
						gd[2] = R1;
						PABCSystem.PABCSystem.writeln(gd);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R1 0-300");
						// A negative radius is accepted and points that arm the opposite way,
						// because the drawing multiplies R directly by sine and cosine.
						PABCSystem.PABCSystem.read(ref R1);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 22)
					{ 
						gh = new object[3]; 
						gh[0] = R2;
						gh[1] = " старое значение размера радиуса R2=";
						gh[2] = R2;
						PABCSystem.PABCSystem.writeln(gh);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R2 0-300");
						PABCSystem.PABCSystem.read(ref R2);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 23)
					{ 
						gl = new object[3]; 
						gl[0] = R3;
						gl[1] = " старое значение размера радиуса R3=";
						gl[2] = R3;
						PABCSystem.PABCSystem.writeln(gl);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R3 0-300");
						PABCSystem.PABCSystem.read(ref R3);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 24)
					{ 
						gp = new object[3]; 
						gp[0] = R4;
						gp[1] = " старое значение размера радиуса R4=";
						gp[2] = R4;
						PABCSystem.PABCSystem.writeln(gp);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R4 0-300");
						PABCSystem.PABCSystem.read(ref R4);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 25)
					{ 
						gu = new object[3]; 
						gu[0] = R5;
						gu[1] = " старое значение размера радиуса R5=";
						gu[2] = R5;
						PABCSystem.PABCSystem.writeln(gu);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R5 0-300");
						PABCSystem.PABCSystem.read(ref R5);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 26)
					{ 
						gy = new object[3]; 
						gy[0] = R6;
						gy[1] = " старое значение размера радиуса R6=";
						gy[2] = R6;
						PABCSystem.PABCSystem.writeln(gy);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R6 0-300");
						PABCSystem.PABCSystem.read(ref R6);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 27)
					{ 
						hc = new object[3]; 
						hc[0] = R7;
						hc[1] = " старое значение размера радиуса R7=";
						hc[2] = R7;
						PABCSystem.PABCSystem.writeln(hc);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R7 0-300");
						PABCSystem.PABCSystem.read(ref R7);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 28)
					{ 
						hg = new object[3]; 
						hg[0] = R8;
						hg[1] = " старое значение размера радиуса R8=";
						hg[2] = R8;
						PABCSystem.PABCSystem.writeln(hg);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R8 0-300");
						PABCSystem.PABCSystem.read(ref R8);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 29)
					{ 
						hk = new object[3]; 
						hk[0] = R9;
						hk[1] = " старое значение размера радиуса R9=";
						hk[2] = R9;
						PABCSystem.PABCSystem.writeln(hk);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R9 0-300");
						PABCSystem.PABCSystem.read(ref R9);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 20)
					{ 
						ho = new object[3]; 
						ho[0] = R10;
						ho[1] = " старое значение размера радиуса R10=";
						ho[2] = R10;
						PABCSystem.PABCSystem.writeln(ho);
						PABCSystem.PABCSystem.writeln("введите новое значение размера радиуса R10 0-300");
						// Subcode 20 edits R10 here, following the same last-digit rule.
						PABCSystem.PABCSystem.read(ref R10);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 31)
					{ 
						hs = new object[3]; 
						hs[0] = P1;
						hs[1] = " старый угол начального сдвига P1=";
						hs[2] = P1;
						PABCSystem.PABCSystem.writeln(hs);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P1 (+/- 0-2000)");
						// P1 is a starting-angle shift. The drawing turns it into the step offset
						// P·P1/4000, so with D = 60 a value of 2000 shifts an arm with DZ = 1 by
						// about a quarter turn.
						PABCSystem.PABCSystem.read(ref P1);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 32)
					{ 
						hx = new object[3]; 
						hx[0] = P2;
						hx[1] = " старый угол начального сдвига P2=";
						hx[2] = P2;
						PABCSystem.PABCSystem.writeln(hx);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P2 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P2);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 33)
					{ 
						ib = new object[3]; 
						ib[0] = P3;
						ib[1] = " старый угол начального сдвига P3=";
						ib[2] = P3;
						PABCSystem.PABCSystem.writeln(ib);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P3 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P3);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 34)
					{ 
						ig = new object[3]; 
						ig[0] = P4;
						ig[1] = " старый угол начального сдвига P4=";
						ig[2] = P4;
						PABCSystem.PABCSystem.writeln(ig);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P4 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P4);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 35)
					{ 
						ik = new object[3]; 
						ik[0] = P5;
						ik[1] = " старый угол начального сдвига P5=";
						ik[2] = P5;
						PABCSystem.PABCSystem.writeln(ik);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P5 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P5);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 36)
					{ 
						ip = new object[3]; 
						ip[0] = P6;
						ip[1] = " старый угол начального сдвига P6=";
						ip[2] = P6;
						PABCSystem.PABCSystem.writeln(ip);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P6 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P6);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 37)
					{ 
						iu = new object[3]; 
						iu[0] = P7;
						iu[1] = " старый угол начального сдвига P7=";
						iu[2] = P7;
						PABCSystem.PABCSystem.writeln(iu);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P7 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P7);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 38)
					{ 
						iy = new object[3]; 
						iy[0] = P8;
						iy[1] = " старый угол начального сдвига P8=";
						iy[2] = P8;
						PABCSystem.PABCSystem.writeln(iy);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P8 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P8);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 39)
					{ 
						jc = new object[3]; 
						jc[0] = P9;
						jc[1] = " старый угол начального сдвига P9=";
						jc[2] = P9;
						PABCSystem.PABCSystem.writeln(jc);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P9 (+/- 0-2000)");
						PABCSystem.PABCSystem.read(ref P9);
						PABCSystem.PABCSystem.readln();
					}
					else
					if (VVV == 30)
					{ 
						jg = new object[3]; 
						jg[0] = P10;
						jg[1] = " старый угол начального сдвига P10=";
						jg[2] = P10;
						PABCSystem.PABCSystem.writeln(jg);
						PABCSystem.PABCSystem.writeln("введите новый угол начального сдвига P10 (+/- 0-2000)");
						// Subcode 30 edits P10. After any subcode the chain ends and the drawing
						// block runs.
						PABCSystem.PABCSystem.read(ref P10);
						PABCSystem.PABCSystem.readln();
					}
				}
				else
// плотность сетки 
				if (VVV == 5)
				{ 
					// D sets the resolution. A pass has K = round(2πD) steps, and each chord
					// covers DZ/D radians of its arm, so D = 60 with DZ = 3 gives 377 chords of
					// 0.05 rad each.
					PABCSystem.PABCSystem.writeln(D, " старое значение плотности сетки");
					PABCSystem.PABCSystem.writeln("и скругления ломаных линий = ",D);
					PABCSystem.PABCSystem.writeln("введите новое значение плотности = 25-1000");
					PABCSystem.PABCSystem.read(ref D);
					PABCSystem.PABCSystem.readln();
				}
				else
// скорость вывода рисунка на экран
				if (VVV == 6)
				{ 
					// S is the pause in milliseconds after each drawing step; 0 draws without
					// waiting.
					PABCSystem.PABCSystem.writeln("старое замедление вывода рисунка =",S);
					PABCSystem.PABCSystem.writeln("введите замедление вывода рисунка = 0-100");
					PABCSystem.PABCSystem.read(ref S);
					PABCSystem.PABCSystem.readln();
				}
				else
// ввести группу линий L
				if (VVV == 4)
				{ 
					// LL picks which joints are traced and which joining lines are drawn. A value
					// the drawing block does not handle makes it ask again.
					jv = new object[3]; 
					jv[0] = LL;
					jv[1] = " старая группа линий =";
					jv[2] = LL;
					PABCSystem.PABCSystem.writeln(jv);
					PABCSystem.PABCSystem.writeln("рисовать группы линий: 2-48");
					PABCSystem.PABCSystem.read(ref LL);
					PABCSystem.PABCSystem.readln();
				}
				else
// уменьшить радиусы на 10%
				if (VVV == 20)
				{ 
					// Scales all ten radii by 9/10, and code 30 scales them by 10/9, so 100 → 90 →
					// 100. The drawing block then refits the used radii to RR.
					R1 = PABCSystem.PABCSystem.Round(R1 / 10 *9);
					R2 = PABCSystem.PABCSystem.Round(R2 / 10 *9);
					R3 = PABCSystem.PABCSystem.Round(R3 / 10 *9);
					R4 = PABCSystem.PABCSystem.Round(R4 / 10 *9);
					R5 = PABCSystem.PABCSystem.Round(R5 / 10 *9);
					R6 = PABCSystem.PABCSystem.Round(R6 / 10 *9);
					R7 = PABCSystem.PABCSystem.Round(R7 / 10 *9);
					R8 = PABCSystem.PABCSystem.Round(R8 / 10 *9);
					R9 = PABCSystem.PABCSystem.Round(R9 / 10 *9);
					R10 = PABCSystem.PABCSystem.Round(R10 / 10 *9);
				}
				else
// увеличить радиусы на 10%
				if (VVV == 30)
				{ 
					// Inverse of code 20: a radius of 90 becomes 100.
					R1 = PABCSystem.PABCSystem.Round(R1 * 10 / 9);
					R2 = PABCSystem.PABCSystem.Round(R2 * 10 / 9);
					R3 = PABCSystem.PABCSystem.Round(R3 * 10 / 9);
					R4 = PABCSystem.PABCSystem.Round(R4 * 10 / 9);
					R5 = PABCSystem.PABCSystem.Round(R5 * 10 / 9);
					R6 = PABCSystem.PABCSystem.Round(R6 * 10 / 9);
					R7 = PABCSystem.PABCSystem.Round(R7 * 10 / 9);
					R8 = PABCSystem.PABCSystem.Round(R8 * 10 / 9);
					R9 = PABCSystem.PABCSystem.Round(R9 * 10 / 9);
					R10 = PABCSystem.PABCSystem.Round(R10 * 10 / 9);
				}
				else
// уменьшить радиусы на 2%
				if (VVV == 2)
				{ 
					// Scales by 49/50, about 2% smaller; code 3 scales by 50/49, so 100 → 98 →
					// 100.
					R1 = PABCSystem.PABCSystem.Round(R1 / 50 *49);
					R2 = PABCSystem.PABCSystem.Round(R2 / 50 *49);
					R3 = PABCSystem.PABCSystem.Round(R3 / 50 *49);
					R4 = PABCSystem.PABCSystem.Round(R4 / 50 *49);
					R5 = PABCSystem.PABCSystem.Round(R5 / 50 *49);
					R6 = PABCSystem.PABCSystem.Round(R6 / 50 *49);
					R7 = PABCSystem.PABCSystem.Round(R7 / 50 *49);
					R8 = PABCSystem.PABCSystem.Round(R8 / 50 *49);
					R9 = PABCSystem.PABCSystem.Round(R9 / 50 *49);
					R10 = PABCSystem.PABCSystem.Round(R10 / 50 *49);
				}
				else
// увеличить радиусы на 2%
				if (VVV == 3)
				{ 
					// Inverse of code 2: a radius of 98 becomes 100.
					R1 = PABCSystem.PABCSystem.Round(R1 *50 / 49);
					R2 = PABCSystem.PABCSystem.Round(R2 *50 / 49);
					R3 = PABCSystem.PABCSystem.Round(R3 *50 / 49);
					R4 = PABCSystem.PABCSystem.Round(R4 *50 / 49);
					R5 = PABCSystem.PABCSystem.Round(R5 *50 / 49);
					R6 = PABCSystem.PABCSystem.Round(R6 *50 / 49);
					R7 = PABCSystem.PABCSystem.Round(R7 *50 / 49);
					R8 = PABCSystem.PABCSystem.Round(R8 *50 / 49);
					R9 = PABCSystem.PABCSystem.Round(R9 *50 / 49);
					R10 = PABCSystem.PABCSystem.Round(R10 *50 / 49);
				}
				else
// случайный размер радиусов 1
				if (VVV == 223)
				{ 
					// Random(1,2) gives 1 or 2, mapped to a sign of -1 or +1 that is kept in WC1.
					// The radius gets a random size of 10-100 with that sign. The WC signs are
					// reused by codes 222 and 226 and flipped by 225 and 211-210.
					EC1 = PABCSystem.PABCSystem.Random(1,2);
					if (EC1 == 1) WC1 = -1;
					if (EC1 == 2) WC1 = 1;
					R1 = PABCSystem.PABCSystem.Random(10,100)*WC1;
					EC2 = PABCSystem.PABCSystem.Random(1,2);
					if (EC2 == 1) WC2 = -1;
					if (EC2 == 2) WC2 = 1;
					R2 = PABCSystem.PABCSystem.Random(10,100)*WC2;
					EC3 = PABCSystem.PABCSystem.Random(1,2);
					if (EC3 == 1) WC3 = -1;
					if (EC3 == 2) WC3 = 1;
					R3 = PABCSystem.PABCSystem.Random(10,100)*WC3;
					EC4 = PABCSystem.PABCSystem.Random(1,2);
					if (EC4 == 1) WC4 = -1;
					if (EC4 == 2) WC4 = 1;
					R4 = PABCSystem.PABCSystem.Random(10,100)*WC4;
					EC5 = PABCSystem.PABCSystem.Random(1,2);
					if (EC5 == 1) WC5 = -1;
					if (EC5 == 2) WC5 = 1;
					R5 = PABCSystem.PABCSystem.Random(10,100)*WC5;
					EC6 = PABCSystem.PABCSystem.Random(1,2);
					if (EC6 == 1) WC6 = -1;
					if (EC6 == 2) WC6 = 1;
					R6 = PABCSystem.PABCSystem.Random(10,100)*WC6;
					EC7 = PABCSystem.PABCSystem.Random(1,2);
					if (EC7 == 1) WC7 = -1;
					if (EC7 == 2) WC7 = 1;
					R7 = PABCSystem.PABCSystem.Random(10,100)*WC7;
					EC8 = PABCSystem.PABCSystem.Random(1,2);
					if (EC8 == 1) WC8 = -1;
					if (EC8 == 2) WC8 = 1;
					R8 = PABCSystem.PABCSystem.Random(10,100)*WC8;
					EC9 = PABCSystem.PABCSystem.Random(1,2);
					if (EC9 == 1) WC9 = -1;
					if (EC9 == 2) WC9 = 1;
					R9 = PABCSystem.PABCSystem.Random(10,100)*WC9;
					EC10 = PABCSystem.PABCSystem.Random(1,2);
					if (EC10 == 1) WC10 = -1;
					if (EC10 == 2) WC10 = 1;
					R10 = PABCSystem.PABCSystem.Random(10,100)*WC10;
				}
				else
// случайный размер радиусов 2
				if (VVV == 222)
				{ 
					// New random sizes of 10-200 take the signs last stored in WC1..WC10 by 223,
					// 224, 7 or a flip code.
					R1 = PABCSystem.PABCSystem.Random(10,200)*WC1;
					R2 = PABCSystem.PABCSystem.Random(10,200)*WC2;
					R3 = PABCSystem.PABCSystem.Random(10,200)*WC3;
					R4 = PABCSystem.PABCSystem.Random(10,200)*WC4;
					R5 = PABCSystem.PABCSystem.Random(10,200)*WC5;
					R6 = PABCSystem.PABCSystem.Random(10,200)*WC6;
					R7 = PABCSystem.PABCSystem.Random(10,200)*WC7;
					R8 = PABCSystem.PABCSystem.Random(10,200)*WC8;
					R9 = PABCSystem.PABCSystem.Random(10,200)*WC9;
					R10 = PABCSystem.PABCSystem.Random(10,200)*WC10;
				}else
// увеличить радиусы в K раз
				if (VVV == 221)
				{ 
					// KK is the ratio between each radius and the one before it.
					PABCSystem.PABCSystem.writeln("введите коэффициент увеличения размера радиусов K 0.30-2.00");
					PABCSystem.PABCSystem.read(ref KK);
					PABCSystem.PABCSystem.readln();
					// R1 is fixed at 59, and each later radius is the one before times KK,
					// rounded. KK = 2 gives 59, 118, 236, ...; KK = 1 gives ten radii of 59.
					R1 = PABCSystem.PABCSystem.Round(59);
					R2 = PABCSystem.PABCSystem.Round(R1 * KK);
					R3 = PABCSystem.PABCSystem.Round(R2 * KK);
					R4 = PABCSystem.PABCSystem.Round(R3 * KK);
					R5 = PABCSystem.PABCSystem.Round(R4 * KK);
					R6 = PABCSystem.PABCSystem.Round(R5 * KK);
					R7 = PABCSystem.PABCSystem.Round(R6 * KK);
					R8 = PABCSystem.PABCSystem.Round(R7 * KK);
					R9 = PABCSystem.PABCSystem.Round(R8 * KK);
					R10 = PABCSystem.PABCSystem.Round(R9 * KK);	
				}
				else
// случайное направления радиусов
				if (VVV == 224)
				{ 
					// Multiplies each current radius by a fresh random sign and stores that sign
					// in WC. Arms whose sign comes out -1 reverse direction and keep their length.
					EC1 = PABCSystem.PABCSystem.Random(1,2);
					if (EC1 == 1) WC1 = -1;
					if (EC1 == 2) WC1 = 1;
					R1 = R1*WC1;
					EC2 = PABCSystem.PABCSystem.Random(1,2);
					if (EC2 == 1) WC2 = -1;
					if (EC2 == 2) WC2 = 1;
					R2 = R2*WC2;
					EC3 = PABCSystem.PABCSystem.Random(1,2);
					if (EC3 == 1) WC3 = -1;
					if (EC3 == 2) WC3 = 1;
					R3 = R3*WC3;
					EC4 = PABCSystem.PABCSystem.Random(1,2);
					if (EC4 == 1) WC4 = -1;
					if (EC4 == 2) WC4 = 1;
					R4 = R4*WC4;
					EC5 = PABCSystem.PABCSystem.Random(1,2);
					if (EC5 == 1) WC5 = -1;
					if (EC5 == 2) WC5 = 1;
					R5 = R5*WC5;
					EC6 = PABCSystem.PABCSystem.Random(1,2);
					if (EC6 == 1) WC6 = -1;
					if (EC6 == 2) WC6 = 1;
					R6 = R6*WC6;
					EC7 = PABCSystem.PABCSystem.Random(1,2);
					if (EC7 == 1) WC7 = -1;
					if (EC7 == 2) WC7 = 1;
					R7 = R7*WC7;
					EC8 = PABCSystem.PABCSystem.Random(1,2);
					if (EC8 == 1) WC8 = -1;
					if (EC8 == 2) WC8 = 1;
					R8 = R8*WC8;
					EC9 = PABCSystem.PABCSystem.Random(1,2);
					if (EC9 == 1) WC9 = -1;
					if (EC9 == 2) WC9 = 1;
					R9 = R9*WC9;
					EC10 = PABCSystem.PABCSystem.Random(1,2);
					if (EC10 == 1) WC10 = -1;
					if (EC10 == 2) WC10 = 1;
					R10 = R10*WC10;
				}
				else
// развернуть радиусы на 180 градусов
				if (VVV == 225)
				{ 
					// Negating every radius and its stored sign turns each arm by 180 degrees.
					// That maps every joint through the figure's centre, so the figure is rotated
					// by half a turn.
					WC1 = WC1 * -1;
					R1 = R1 * -1;
					WC2 = WC2 * -1;
					R2 = R2 * -1;
					WC3 = WC3 * -1;
					R3 = R3 * -1;
					WC4 = WC4 * -1;
					R4 = R4 * -1;
					WC5 = WC5 * -1;
					R5 = R5 * -1;
					WC6 = WC6 * -1;
					R6 = R6 * -1;
					WC7 = WC7 * -1;
					R7 = R7 * -1;
					WC8 = WC8 * -1;
					R8 = R8 * -1;
					WC9 = WC9 * -1;
					R9 = R9 * -1;
					WC10 = WC10 * -1;
					R10 = R10 * -1;
					// Negating DK as well moves the figure's centre to the mirrored height. The
					// picture is therefore rotated about the window centre rather than about its
					// own.
					DK = DK * -1;
				}
				else
// развернуть независимо радиусы 
				if (VVV == 226)
				{ 
					// Applies each stored sign to its radius and then squares the sign. A sign of
					// -1 flips its arm once and becomes +1, so running 226 again changes nothing
					// until 223, 224, 7 or a flip code stores a negative sign.
					R1 = WC1 * R1;
					WC1 = WC1*WC1;
					R2 = WC2 * R2;
					WC2 = WC2*WC2;
					R3 = WC3 * R3;
					WC3 = WC3*WC3;
					R4 = WC4 * R4;
					WC4 = WC4*WC4;
					R5 = WC5 * R5;
					WC5 = WC5*WC5;
					R6 = WC6 * R6;
					WC6 = WC6*WC6;
					R7 = WC7 * R7;
					WC7 = WC7*WC7;
					R8 = WC8 * R8;
					WC8 = WC8*WC8;
					R9 = WC9 * R9;
					WC9 = WC9*WC9;
					R10 = WC10 * R10;
					WC10 = WC10*WC10;
				}
				else
// вернуть радиусы в нормальный вид 
				if (VVV == 227)
				{ 
					// Preset radii, each about three quarters of the one before (145, 109, 82,
					// ...).
					R1 = 145;
					R2 = 109;
					R3 = 82;
					R4 = 62;	
					R5 = 46;
					R6 = 35;
					R7 = 26;
					R8 = 20;
					R9 = 15;
					R10 = 10;
					// With every DZ = 1, all arms turn at the same rate and keep fixed angles to
					// each other, so each traced joint moves on a circle.
					DZ1 = 1;
					DZ2 = 1;
					DZ3 = 1;
					DZ4 = 1;
					DZ5 = 1;
					DZ6 = 1;
					DZ7 = 1;
					DZ8 = 1;
					DZ9 = 1;
					DZ10 = 1;
				}
				else
// размеры 2-25-59 
				if (VVV == 228)
				{ 
					// Preset: all ten radii are 59, and the refit to RR then sets their common
					// size.
					R1 = 59;
					R2 = 59;
					R3 = 59;
					R4 = 59;	
					R5 = 59;
					R6 = 59;
					R7 = 59;
					R5 = 59;
					R6 = 59;
					R7 = 59;	
					R8 = 59;
					R9 = 59;
					R10 = 59;
				}
				else
// размеры 2-124-70-110-60-100-50-90-100-50-90 
				if (VVV == 229)
				{ 
					// Preset radii alternating between larger and smaller; only their ratios
					// survive the later refit to RR.
					R1 = 124;
					R1 = 124;
					R2 = 70;
					R3 = 110;
					R4 = 60;	
					R5 = 100;
					R6 = 50;
					R7 = 90;
					R8 = 100;
					R9 = 50;
					R10 = 90;
				}
				else
// размеры 2-70-154-60-120-50-100-50-50-100-50
				if (VVV == 220)
				{ 
					// Another alternating preset, this time with the larger values on the even
					// arms.
					R1 = 70;
					R2 = 154;
					R3 = 60;
					R4 = 120;	
					R5 = 50;
					R6 = 100;
					R7 = 50;
					R8 = 50;
					R9 = 100;
					R10 = 50;
				}
				else
// развернуть радиус 1-10 на 180 градусов
				if (VVV == 211)
				{ 
					// Codes 211-219 and 210 flip one arm by 180 degrees; the last digit is the
					// arm, and 0 means arm 10. The sign in WC is flipped too, so 222 and 226 see
					// the new direction.
					WC1 = WC1 * -1;
					R1 = R1 * -1;
				}
				else
				if (VVV == 212)
				{ 
					WC2 = WC2 * -1;
					R2 = R2 * -1;
				}
				else
				if (VVV == 213)
				{ 
					WC3 = WC3 * -1;
					R3 = R3 * -1;
				}
				else
				if (VVV == 214)
				{ 
					WC4 = WC4 * -1;
					R4 = R4 * -1;
				}
				else
				if (VVV == 215)
				{ 
					WC5 = WC5 * -1;
					R5 = R5 * -1;
				}
				else
				if (VVV == 216)
				{ 
					WC6 = WC6 * -1;
					R6 = R6 * -1;
				}
				else
				if (VVV == 217)
				{ 
					WC7 = WC7 * -1;
					R7 = R7 * -1;
				}
				else
				if (VVV == 218)
				{ 
					WC8 = WC8 * -1;
					R8 = R8 * -1;
				}
				else
				if (VVV == 219)
				{ 
					WC9 = WC9 * -1;
					R9 = R9 * -1;
				}
				else
				if (VVV == 210)
				{ 
					WC10 = WC10 * -1;
					R10 = R10 * -1;
				}
				else
// ввод вручную
				if (VVV == 99)
				{ 

					// Manual entry asks, in this order, for D, ten turn counts, ten radii, ten
					// phases, LL and S. Each value is stored as typed.
					PABCSystem.PABCSystem.writeln("плотность сетки 50-1000");
					PABCSystem.PABCSystem.read(ref D);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов, +/- направление вращения");
					PABCSystem.PABCSystem.writeln("количество оборотов V1. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ1);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V2. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ2);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V3. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ3);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V4. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ4);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V5. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ5);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V6. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ6);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V7. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ7);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V8. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ8);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V9. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ9);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("количество оборотов V10. (+/- 1-100)");
					PABCSystem.PABCSystem.read(ref DZ10);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R1. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R1);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R2. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R2);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R3. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R3);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R4. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R4);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R5. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R5);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R6. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R6);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R7. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R7);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R8. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R8);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R9. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R9);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("размер радиуса R10. (+/- 0-300)");
					PABCSystem.PABCSystem.read(ref R10);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P1. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P1);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P2. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P2);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P3. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P3);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P4. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P4);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P5. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P5);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P6. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P6);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P7. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P7);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P8. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P8);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P9. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P9);
					PABCSystem.PABCSystem.readln();
					PABCSystem.PABCSystem.writeln("угол начального сдвига P10. (+/- 0-2000)");
					PABCSystem.PABCSystem.read(ref P10);
					PABCSystem.PABCSystem.readln();
					// The old LL is shown before the new group is read, together with the ranges
					// of the four group kinds.
					lg = new object[3]; 
					lg[0] = LL;
					lg[1] = " старая группа линий =";
					lg[2] = LL;
					PABCSystem.PABCSystem.writeln(lg);
					PABCSystem.PABCSystem.writeln("рисовать группы линий: (2-49)");
					PABCSystem.PABCSystem.writeln("1L=2-10,2L=11-23,3L=24-44,6L=45-49");
					PABCSystem.PABCSystem.read(ref LL);
					PABCSystem.PABCSystem.readln();
					// S is the per-step pause used by the drawing loop.
					PABCSystem.PABCSystem.writeln("скорость вывода на экран от 0 до 100");
					PABCSystem.PABCSystem.read(ref S);
					PABCSystem.PABCSystem.readln();
				}
				else
// сгенерированные случайные данные РАЗМЕРЫ ПАРАМЕТРЫ
				if (VVV == 7)
				{ 
					// Random set 7 fixes LL = 5 and alternating signs for the turn counts, so odd
					// arms turn one way and even arms the other.
					LL = 5;
					W1 = 1;
					W2 = -1;
					W3 = 1;
					W4 = -1;
					W5 = 1;
					W6 = -1;
					W7 = 1;
					W8 = -1;
					W9 = 1;
					W10 = -1;
					
					// The upper bound of the random turn count rises by one per arm, from 1-5 for
					// V1 to 1-14 for V10.
					DZ1 = PABCSystem.PABCSystem.Random(1,5)*W1;
					DZ2 = PABCSystem.PABCSystem.Random(1,6)*W2;
					DZ3 = PABCSystem.PABCSystem.Random(1,7)*W3;
					DZ4 = PABCSystem.PABCSystem.Random(1,8)*W4;
					DZ5 = PABCSystem.PABCSystem.Random(1,9)*W5;
					DZ6 = PABCSystem.PABCSystem.Random(1,10)*W6;
					DZ7 = PABCSystem.PABCSystem.Random(1,11)*W7;
					DZ8 = PABCSystem.PABCSystem.Random(1,12)*W8;
					DZ9 = PABCSystem.PABCSystem.Random(1,13)*W9;
					DZ10 = PABCSystem.PABCSystem.Random(1,14)*W10;
					
					// Radius signs are random and stored in WC, as in 223, but the sizes run from
					// 10 to 200.
					EC1 = PABCSystem.PABCSystem.Random(1,2);
					if (EC1 == 1) WC1 = -1;
					if (EC1 == 2) WC1 = 1;
					R1 = PABCSystem.PABCSystem.Random(10,200)*WC1;
					EC2 = PABCSystem.PABCSystem.Random(1,2);
					if (EC2 == 1) WC2 = -1;
					if (EC2 == 2) WC2 = 1;
					R2 = PABCSystem.PABCSystem.Random(10,200)*WC2;
					EC3 = PABCSystem.PABCSystem.Random(1,2);
					if (EC3 == 1) WC3 = -1;
					if (EC3 == 2) WC3 = 1;
					R3 = PABCSystem.PABCSystem.Random(10,200)*WC3;
					EC4 = PABCSystem.PABCSystem.Random(1,2);
					if (EC4 == 1) WC4 = -1;
					if (EC4 == 2) WC4 = 1;
					R4 = PABCSystem.PABCSystem.Random(10,200)*WC4;
					EC5 = PABCSystem.PABCSystem.Random(1,2);
					if (EC5 == 1) WC5 = -1;
					if (EC5 == 2) WC5 = 1;
					R5 = PABCSystem.PABCSystem.Random(10,200)*WC5;
					EC6 = PABCSystem.PABCSystem.Random(1,2);
					if (EC6 == 1) WC6 = -1;
					if (EC6 == 2) WC6 = 1;
					R6 = PABCSystem.PABCSystem.Random(10,200)*WC6;
					EC7 = PABCSystem.PABCSystem.Random(1,2);
					if (EC7 == 1) WC7 = -1;
					if (EC7 == 2) WC7 = 1;
					R7 = PABCSystem.PABCSystem.Random(10,200)*WC7;
					EC8 = PABCSystem.PABCSystem.Random(1,2);
					if (EC8 == 1) WC8 = -1;
					if (EC8 == 2) WC8 = 1;
					R8 = PABCSystem.PABCSystem.Random(10,200)*WC8;
					EC9 = PABCSystem.PABCSystem.Random(1,2);
					if (EC9 == 1) WC9 = -1;
					if (EC9 == 2) WC9 = 1;
					R9 = PABCSystem.PABCSystem.Random(10,200)*WC9;
					EC10 = PABCSystem.PABCSystem.Random(1,2);
					if (EC10 == 1) WC10 = -1;
					if (EC10 == 2) WC10 = 1;
					R10 = PABCSystem.PABCSystem.Random(10,200)*WC10;
					
					// All phases start at zero, so every arm starts at angle 0.
					P1 = 0; P2 = 0; P3 = 0; P4 = 0; P5 = 0;
					P6 = 0; P7 = 0; P8 = 0; P9 = 0; P10 = 0;
				}
				else
// сгенерированные данные РАЗМЕРЫ
				if (VVV == 70)
				{ 
					// Random set 70 picks LL from 2 to 10, so the picture traces one joint.
					LL = PABCSystem.PABCSystem.Random(2,10);
					
					// Each turn count gets its own random sign in W. The ranges widen with the
					// arm, from 1-5 for V1 up to 4-17 for V7 and V10, and V8 and V9 reuse the
					// ranges of V5 and V6.
					E1 = PABCSystem.PABCSystem.Random(1,2);
					if (E1 == 1) W1 = -1;
					if (E1 == 2) W1 = 1;
					DZ1 = PABCSystem.PABCSystem.Random(1,5)*W1;
					
					E2 = PABCSystem.PABCSystem.Random(1,2);
					if (E2 == 1) W2 = -1;
					if (E2 == 2) W2 = 1;
					DZ2 = PABCSystem.PABCSystem.Random(1,7)*W2;
					
					E3 = PABCSystem.PABCSystem.Random(1,2);
					if (E3 == 1) W3 = -1;
					if (E3 == 2) W3 = 1;
					DZ3 = PABCSystem.PABCSystem.Random(2,9)*W3;
					
					E4 = PABCSystem.PABCSystem.Random(1,2);
					if (E4 == 1) W4 = -1;
					if (E4 == 2) W4 = 1;
					DZ4 = PABCSystem.PABCSystem.Random(2,11)*W4;
					
					E5 = PABCSystem.PABCSystem.Random(1,2);
					if (E5 == 1) W5 = -1;
					if (E5 == 2) W5 = 1;
					DZ5 = PABCSystem.PABCSystem.Random(3,13)*W5;
					
					E6 = PABCSystem.PABCSystem.Random(1,2);
					if (E6 == 1) W6 = -1;
					if (E6 == 2) W6 = 1;
					DZ6 = PABCSystem.PABCSystem.Random(3,15)*W6;
					
					E7 = PABCSystem.PABCSystem.Random(1,2);
					if (E7 == 1) W7 = -1;
					if (E7 == 2) W7 = 1;
					DZ7 = PABCSystem.PABCSystem.Random(4,17)*W7;
					
					E8 = PABCSystem.PABCSystem.Random(1,2);
					if (E8 == 1) W8 = -1;
					if (E8 == 2) W8 = 1;
					DZ8 = PABCSystem.PABCSystem.Random(3,13)*W8;
					
					E9 = PABCSystem.PABCSystem.Random(1,2);
					if (E9 == 1) W9 = -1;
					if (E9 == 2) W9 = 1;
					DZ9 = PABCSystem.PABCSystem.Random(3,15)*W9;
					
					E10 = PABCSystem.PABCSystem.Random(1,2);
					if (E10 == 1) W10 = -1;
					if (E10 == 2) W10 = 1;
					DZ10 = PABCSystem.PABCSystem.Random(4,17)*W10;
					
					// These radii are always positive, and the WC signs keep whatever earlier
					// codes stored.
					R1 = PABCSystem.PABCSystem.Random(10,200);
					R2 = PABCSystem.PABCSystem.Random(10,200);
					R3 = PABCSystem.PABCSystem.Random(10,200);
					R4 = PABCSystem.PABCSystem.Random(10,200);
					R5 = PABCSystem.PABCSystem.Random(10,200);
					R6 = PABCSystem.PABCSystem.Random(10,200);
					R7 = PABCSystem.PABCSystem.Random(10,200);
					R8 = PABCSystem.PABCSystem.Random(10,200);
					R9 = PABCSystem.PABCSystem.Random(10,200);
					R10 = PABCSystem.PABCSystem.Random(10,200);
					
					// Each phase is random in 0-2000, which on the drawing scale covers up to
					// about half a turn for an arm with DZ = 1.
					P1 = PABCSystem.PABCSystem.Random(0,2000);
					P2 = PABCSystem.PABCSystem.Random(0,2000);
					P3 = PABCSystem.PABCSystem.Random(0,2000);
					P4 = PABCSystem.PABCSystem.Random(0,2000);
					P5 = PABCSystem.PABCSystem.Random(0,2000);
					P6 = PABCSystem.PABCSystem.Random(0,2000);
					P7 = PABCSystem.PABCSystem.Random(0,2000);
					P8 = PABCSystem.PABCSystem.Random(0,2000);
					P9 = PABCSystem.PABCSystem.Random(0,2000);
					P10 = PABCSystem.PABCSystem.Random(0,2000);

				}
				else
// нулевой сдвиг фаз 
				if (VVV == 12)
				{ 
					// Code 12 zeroes every phase, so all arms start at angle 0.
					P1 = 0; P2 = 0; P3 = 0; P4 = 0; P5 = 0;
					P6 = 0; P7 = 0; P8 = 0; P9 = 0; P10 = 0;
				}
				else
// случайные фазы 
				if (VVV == 13)
				{ 
					// Code 13 draws a new random phase in 0-2000 for each of the ten arms.
					P1 = PABCSystem.PABCSystem.Random(0,2000);
					P2 = PABCSystem.PABCSystem.Random(0,2000);
					P3 = PABCSystem.PABCSystem.Random(0,2000);
					P4 = PABCSystem.PABCSystem.Random(0,2000);
					P5 = PABCSystem.PABCSystem.Random(0,2000);
					P6 = PABCSystem.PABCSystem.Random(0,2000);
					P7 = PABCSystem.PABCSystem.Random(0,2000);
					P8 = PABCSystem.PABCSystem.Random(0,2000);
					P9 = PABCSystem.PABCSystem.Random(0,2000);
					P10 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 1
				if (VVV == 131)
				{ 
					// Codes 131-139 and 130 give one arm a new random phase; the last digit is the
					// arm, and 0 means arm 10.
					P1 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 2
				if (VVV == 132)
				{ 
					P2 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 3
				if (VVV == 133)
				{ 
					P3 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 4
				if (VVV == 134)
				{ 
					P4 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 5
				if (VVV == 135)
				{ 
					P5 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 6
				if (VVV == 136)
				{ 
					P6 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 7
				if (VVV == 137)
				{ 
					P7 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 8
				if (VVV == 138)
				{ 
					P8 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 9
				if (VVV == 139)
				{ 
					P9 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// случайный фаза 10
				if (VVV == 130)
				{ 
					P10 = PABCSystem.PABCSystem.Random(0,2000);
				}
				else
// изменить центр рисунка 
				if (VVV == 14)
				{ 		
					// The drawing uses YLN = YL - DK, and screen y grows downward, so a positive
					// DK moves the figure up. In the 600 layout, DK = 50 puts the centre at y =
					// 237, and -50 moves it down.
					PABCSystem.PABCSystem.writeln(DK," центр рисунка сейчас"); 
					PABCSystem.PABCSystem.writeln("сдвинуть рисунок вверх/вниз +/- 10/200");	   
					PABCSystem.PABCSystem.read(ref DK); 
					PABCSystem.PABCSystem.readln();							
				}	      
				else 
// модификация ряда V1-
				if (VVV == 41)
				{ 
					// Codes 41-49 and 40 lower one turn count by 1; the last digit is the arm, and
					// 0 means arm 10. Going from 1 to 0 leaves a zero that the drawing then uses
					// as the divisor in Z = D/DZ.
					DZ1 --;
				}
				else
				if (VVV == 42)
				{ 
					DZ2 --;
				}
				else
				if (VVV == 43)
				{ 
					DZ3 --;
				}
				else
				if (VVV == 44)
				{ 
					DZ4 --;
				}
				else
				if (VVV == 45)
				{ 
					DZ5 --;
				}
				else
				if (VVV == 46)
				{ 
					DZ6 --;
				}
				else
				if (VVV == 47)
				{ 
					DZ7 --;
				}
				else
				if (VVV == 48)
				{ 
					DZ8 --;
				}
				else
				if (VVV == 49)
				{ 
					DZ9 --;
				}
				else
				if (VVV == 40)
				{ 
					DZ10 --;
				}
				else
// модификация ряда V1+
				if (VVV == 51)
				{ 
					// Codes 51-59 and 50 raise one turn count by 1; going from -1 passes through
					// zero in the same way.
					DZ1 ++;
				}
				else
				if (VVV == 52)
				{ 
					DZ2 ++;
				}
				else
				if (VVV == 53)
				{ 
					DZ3 ++;
				}
				else
				if (VVV == 54)
				{ 
					DZ4 ++;
				}
				else
				if (VVV == 55)
				{ 
					DZ5 ++;
				}
				else
				if (VVV == 56)
				{ 
					DZ6 ++;
				}
				else
				if (VVV == 57)
				{ 
					DZ7 ++;
				}
				else
				if (VVV == 58)
				{ 
					DZ8 ++;
				}
				else
				if (VVV == 59)
				{ 
					DZ9 ++;
				}
				else
				if (VVV == 50)
				{ 
					DZ10 ++;
				}
				else
// модификация R-
				if (VVV == 61)
				{ 
					// Codes 61-69 and 60 shrink one radius by 1 pixel before the refit to RR.
					R1 --;
				}
				else
				if (VVV == 62)
				{ 
					R2 --;
				}
				else
				if (VVV == 63)
				{ 
					R3 --;
				}
				else
				if (VVV == 64)
				{ 
					R4 --;
				}
				else
				if (VVV == 65)
				{ 
					R5 --;
				}
				else
				if (VVV == 66)
				{ 
					R6 --;
				}
				else
				if (VVV == 67)
				{ 
					R7 --;
				}
				else
				if (VVV == 68)
				{ 
					R8 --;
				}
				else
				if (VVV == 69)
				{ 
					R9 --;
				}
				else
				if (VVV == 60)
				{ 
					R10 --;
				}
				else
// модификация R+
				if (VVV == 71)
				{ 
					// Codes 71-79 grow R1..R9 by 1 pixel; 70 is already the random set.
					R1 ++;
				}
				else
				if (VVV == 72)
				{ 
					R2 ++;
				}
				else
				if (VVV == 73)
				{ 
					R3 ++;
				}
				else
				if (VVV == 74)
				{ 
					R4 ++;
				}
				else
				if (VVV == 75)
				{ 
					R5 ++;
				}
				else
				if (VVV == 76)
				{ 
					R6 ++;
				}
				else
				if (VVV == 77)
				{ 
					R7 ++;
				}
				else
				if (VVV == 78)
				{ 
					R8 ++;
				}
				else
				if (VVV == 79)
				{ 
					R9 ++;
				}
				else
// модификация R--
				if (VVV == 610)
				{ 
					// Codes 610-690 and 600 scale one radius by 16/17, so 170 → 160.
					R1 = PABCSystem.PABCSystem.Round(R1 * 16/17);
				}
				else
				if (VVV == 620)
				{ 
					R2 = PABCSystem.PABCSystem.Round(R2 * 16/17);
				}
				else
				if (VVV == 630)
				{ 
					R3 = PABCSystem.PABCSystem.Round(R3 * 16/17);
				}
				else
				if (VVV == 640)
				{ 
					R4 = PABCSystem.PABCSystem.Round(R4 * 16/17);
				}
				else
				if (VVV == 650)
				{ 
					R5 = PABCSystem.PABCSystem.Round(R5 * 16/17);
				}
				else
				if (VVV == 660)
				{ 
					R6 = PABCSystem.PABCSystem.Round(R6 * 16/17);
				}
				else
				if (VVV == 670)
				{ 
					R7 = PABCSystem.PABCSystem.Round(R7 * 16/17);
				}
				else
				if (VVV == 680)
				{ 
					R8 = PABCSystem.PABCSystem.Round(R8 * 16/17);
				}
				else
				if (VVV == 690)
				{ 
					R9 = PABCSystem.PABCSystem.Round(R9 * 16/17);
				}
				else
				if (VVV == 600)
				{ 
					R10 = PABCSystem.PABCSystem.Round(R10 * 16/17);
				}
				else
// модификация R++
				if (VVV == 710)
				{ 
					// Codes 710-790 and 700 scale one radius by 17/16, the inverse step, so 160 →
					// 170.
					R1 = PABCSystem.PABCSystem.Round(R1 * 17/16);
				}
				else
				if (VVV == 720)
				{ 
					R2 = PABCSystem.PABCSystem.Round(R2 * 17/16);
				}
				else
				if (VVV == 730)
				{ 
					R3 = PABCSystem.PABCSystem.Round(R3 * 17/16);
				}
				else
				if (VVV == 740)
				{ 
					R4 = PABCSystem.PABCSystem.Round(R4 * 17/16);
				}
				else
				if (VVV == 750)
				{ 
					R5 = PABCSystem.PABCSystem.Round(R5 * 17/16);
				}
				else
				if (VVV == 760)
				{ 
					R6 = PABCSystem.PABCSystem.Round(R6 * 17/16);
				}
				else
				if (VVV == 770)
				{ 
					R7 = PABCSystem.PABCSystem.Round(R7 * 17/16);
				}
				else
				if (VVV == 780)
				{ 
					R8 = PABCSystem.PABCSystem.Round(R8 * 17/16);
				}
				else
				if (VVV == 790)
				{ 
					R9 = PABCSystem.PABCSystem.Round(R9 * 17/16);
				}
				else
				if (VVV == 700)
				{ 
					R10 = PABCSystem.PABCSystem.Round(R10 * 17/16);
				}
				else
// модификация P-
				if (VVV == 81)
				{ 
					// Codes 81-87, 89 and 80 lower one phase by 1. 88 is taken by the demo, so P8
					// has no 1-step decrease.
					P1 --;
				}
				else
				if (VVV == 82)
				{ 
					P2 --;
				}
				else
				if (VVV == 83)
				{ 
					P3 --;
				}
				else
				if (VVV == 84)
				{ 
					P4 --;
				}
				else
				if (VVV == 85)
				{ 
					P5 --;
				}
				else
				if (VVV == 86)
				{ 
					P6 --;
				}
				else
				if (VVV == 87)
				{ 
					P7 --;
				}
				else
				if (VVV == 89)
				{ 
					P9 --;
				}
				else
				if (VVV == 80)
				{ 
					P10 --;
				}
				else
// модификация P+
				if (VVV == 91)
				{ 
					// Codes 91-98 and 90 raise one phase by 1. 99 is taken by manual entry, so P9
					// has no 1-step increase.
					P1 ++;
				}
				else
				if (VVV == 92)
				{ 
					P2 ++;
				}
				else
				if (VVV == 93)
				{ 
					P3 ++;
				}
				else
				if (VVV == 94)
				{ 
					P4 ++;
				}
				else
				if (VVV == 95)
				{ 
					P5 ++;
				}
				else
				if (VVV == 96)
				{ 
					P6 ++;
				}
				else
				if (VVV == 97)
				{ 
					P7 ++;
				}
				else
				if (VVV == 98)
				{ 
					P8 ++;
				}
				else
				if (VVV == 90)
				{ 
					P10 ++;
				}
				else
// модификация фаз P-
				if (VVV == 810)
				{ 
					// Codes 810-890 and 800 lower one phase by 10. On the drawing scale P·Pn/4000
					// with D = 60, 10 units is about 0.47 step.
					P1 -=10;
				}
				else
				if (VVV == 820)
				{ 
					P2 -=10;
				}
				else
				if (VVV == 830)
				{ 
					P3 -=10;
				}
				else
				if (VVV == 840)
				{ 
					P4 -=10;
				}
				else
				if (VVV == 850)
				{ 
					P5 -=10;
				}
				else
				if (VVV == 860)
				{ 
					P6 -=10;
				}
				else
				if (VVV == 870)
				{ 
					P7 -=10;
				}
				else
				if (VVV == 880)
				{ 
					P8 -=10;
				}
				else
				if (VVV == 890)
				{ 
					P9 -=10;
				}
				else
				if (VVV == 800)
				{ 
					P10 -=10;
				}
				else
// модификация фаз P+
				if (VVV == 910)
				{ 
					// Codes 910-990 and 900 raise one phase by 10, the inverse of the 8x0 codes.
					P1 +=10;
				}
				else
				if (VVV == 920)
				{ 
					P2 +=10;
				}
				else
				if (VVV == 930)
				{ 
					P3 +=10;
				}
				else
				if (VVV == 940)
				{ 
					P4 +=10;
				}
				else
				if (VVV == 950)
				{ 
					P5 +=10;
				}
				else
				if (VVV == 960)
				{ 
					P6 +=10;
				}
				else
				if (VVV == 970)
				{ 
					P7 +=10;
				}
				else
				if (VVV == 980)
				{ 
					P8 +=10;
				}
				else
				if (VVV == 990)
				{ 
					P9 +=10;
				}
				else
				if (VVV == 900)
				{ 
					P10 +=10;
				}
				else
// изменить толщину линий 1-5
				if (VVV == 21)
				{ 
					// Codes 21-25 set the pen width H for every line of the next drawing.
					H = 1;
				}
				else
				if (VVV == 22)
				{ 
					H = 2;
				}
				else
				if (VVV == 23)
				{ 
					H = 3;
				}
				else
				if (VVV == 24)
				{ 
					H = 4;
				}
				else
				if (VVV == 25)
				{ 
					H = 5;
				}
				else
// ввести сумму радиусов RR
				if (VVV == 300)
				{ 
					// RR is the target for the sum of the used radii. In the 600 layout, a sum
					// above 287 lets a traced joint reach past the window edge.
					lm = new object[3]; 
					lm[0] = RR;
					lm[1] = " старая сумма радиусов =";
					lm[2] = RR;
					PABCSystem.PABCSystem.writeln(lm);
					PABCSystem.PABCSystem.writeln("ввести новую сумму радиусов - 350-1000");
					PABCSystem.PABCSystem.read(ref RR);
					PABCSystem.PABCSystem.readln();
				}
				else
// сохранить файл на диск    
				if (VVV == 1)
				{ 
					// Q counts saved pictures. When it is 0 or less, the user gives the last saved
					// number and Q starts one above it. For example, entering 5 saves number 6 and
					// leaves Q = 7, and later saves continue from there without asking.
					if (Q <= 0)
					{
						PABCSystem.PABCSystem.writeln("Введите номер последнего сохраненного рисунка");
						PABCSystem.PABCSystem.read(ref Q);
						PABCSystem.PABCSystem.readln();
						Q = Q+1;
					}
					// nomer is the design number as text, used in the on-window label, the image
					// file name and each log line.
					nomer = PABCSystem.PABCSystem.IntToStr(Q);
					Q = Q+1;
					// The number and two title lines are written onto the window so they appear in
					// the saved image. With XL = 287, the titles start at x = 496 and x = 507 near
					// the right edge.
					GraphABC.GraphABC.TextOut(4,2,"Design N "+nomer);
					GraphABC.GraphABC.TextOut(PABCSystem.PABCSystem.Round(XL)*2-78,1,"The Seraphs");
					GraphABC.GraphABC.TextOut(PABCSystem.PABCSystem.Round(XL)*2-67,16,"Rhythmics");
					// Saves the whole window as a PNG in the working directory, with the design
					// number in the file name.
					GraphABC.GraphABC.Window().Save("Seraphs Rhythmics Design " + nomer + ".png");

					// The log is opened with Append, so new records are added after the earlier
					// ones.
					PABCSystem.PABCSystem.Assign(F,"Rhythmics.txt");
					PABCSystem.PABCSystem.Append(F);
					// Writes three lines, each starting with the design number: V, R and P. They
					// use the T strings made after the last drawing pass, so they hold that pass's
					// parameters rounded to whole numbers.
					ls = new object[12]; 
						ls[0] = "Design N="; ls[1] = nomer + "  V = "; 
						ls[2] = TDZ1 + ","; 
						ls[3] = TDZ2 + ","; 
						ls[4] = TDZ3 + ","; 
						ls[5] = TDZ4 + ","; 
						ls[6] = TDZ5 + ","; 
						ls[7] = TDZ6 + ","; 
						ls[8] = TDZ7 + ","; 
						ls[9] = TDZ8 + ","; 
						ls[10] = TDZ9 + ","; 
						ls[11] = TDZ10 + ","; 
					PABCSystem.PABCSystem.writeln(F, ls);
					lv = new object[12]; 
						lv[0] = "Design N="; lv[1] = nomer + "  R = "; lv[2] = TR1 + ","; lv[3] = TR2 + ","; lv[4] = TR3 + ","; lv[5] = TR4 + ","; lv[6] = TR5 + ","; lv[7] = TR6 + ","; lv[8] = TR7 + ","; lv[9] = TR8 + ","; lv[10] = TR9 + ","; lv[11] = TR10 + ",";
					PABCSystem.PABCSystem.writeln(F, lv);
					ly = new object[12]; 
						ly[0] = "Design N="; ly[1] = nomer + "  P = "; ly[2] = TP1 + ","; ly[3] = TP2 + ","; ly[4] = TP3 + ","; ly[5] = TP4 + ","; ly[6] = TP5 + ","; ly[7] = TP6 + ","; ly[8] = TP7 + ","; ly[9] = TP8 + ","; ly[10] = TP9 + ","; ly[11] = TP10 + ",";
					PABCSystem.PABCSystem.writeln(F, ly);
					// One more line names the group kind and the traced joints of LL; for example,
					// LL = 24 writes "3L- 24 = 2,3". Only LL 2-48 get such a line.
					if (LL == 2) {mb = new object[3]; 
								mb[0] = "Design N="; mb[1] = nomer + "  1L- "; mb[2] = TLL + " = 2";
								PABCSystem.PABCSystem.writeln(F, mb);}
					if (LL == 3) {me = new object[3];
							me[0] = "Design N="; me[1] = nomer + "  1L- "; me[2] = TLL + " = 3";
							PABCSystem.PABCSystem.writeln(F, me);}
					if (LL == 4) {mh = new object[3];   
							mh[0] = "Design N="; mh[1] = nomer + "  1L- "; mh[2] = TLL + " = 4";
							PABCSystem.PABCSystem.writeln(F, mh);}
					if (LL == 5) {mk = new object[3];   
							mk[0] = "Design N="; mk[1] = nomer + "  1L- "; mk[2] = TLL + " = 5";
							PABCSystem.PABCSystem.writeln(F, mk);}
					if (LL == 6) {mn = new object[3];   
							mn[0] = "Design N="; mn[1] = nomer + "  1L- "; mn[2] = TLL + " = 6";
							PABCSystem.PABCSystem.writeln(F, mn);}
					if (LL == 7) {mq = new object[3];   
							mq[0] = "Design N="; mq[1] = nomer + "  1L- "; mq[2] = TLL + " = 7";
							PABCSystem.PABCSystem.writeln(F, mq);}
					if (LL == 8) {mu = new object[3];  
							mu[0] = "Design N="; mu[1] = nomer + "  1L- "; mu[2] = TLL + " = 8";
							PABCSystem.PABCSystem.writeln(F, mu);}
					if (LL == 9) {mx = new object[3];   
							mx[0] = "Design N="; mx[1] = nomer + "  1L- "; mx[2] = TLL + " = 9";
							PABCSystem.PABCSystem.writeln(F, mx);}
					if (LL == 10) {na = new object[3]; 
							na[0] = "Design N="; na[1] = nomer + "  1L- "; na[2] = TLL + " = 10";
							PABCSystem.PABCSystem.writeln(F, na);}
					// LL 11-23 trace pairs of joints, the 2L kind.
					if (LL == 11) {nd = new object[3];   
							nd[0] = "Design N="; nd[1] = nomer + "  2L- "; nd[2] = TLL + " = 2,4";
							PABCSystem.PABCSystem.writeln(F, nd);}
					if (LL == 12) {ng = new object[3]; 
							ng[0] = "Design N="; ng[1] = nomer + "  2L- "; ng[2] = TLL + " = 3,5";
							PABCSystem.PABCSystem.writeln(F, ng);}
					if (LL == 13) {nj = new object[3];    
							nj[0] = "Design N="; nj[1] = nomer + "  2L- "; nj[2] = TLL + " = 4,6";
							PABCSystem.PABCSystem.writeln(F, nj);}
					if (LL == 14) {nn = new object[3]; 
							nn[0] = "Design N="; nn[1] = nomer + "  2L- "; nn[2] = TLL + " = 5,7";
							PABCSystem.PABCSystem.writeln(F, nn);}
					if (LL == 15) {nq = new object[3]; 
							nq[0] = "Design N="; nq[1] = nomer + "  2L- "; nq[2] = TLL + " = 6,8";
							PABCSystem.PABCSystem.writeln(F, nq);}
					if (LL == 16) {nt = new object[3]; 
							nt[0] = "Design N="; nt[1] = nomer + "  2L- "; nt[2] = TLL + " = 7,9";
							PABCSystem.PABCSystem.writeln(F, nt);}
					if (LL == 17) {nw = new object[3]; 
							nw[0] = "Design N="; nw[1] = nomer + "  2L- "; nw[2] = TLL + " = 8,10";
							PABCSystem.PABCSystem.writeln(F, nw);}
					if (LL == 18) {nz = new object[3];
							nz[0] = "Design N="; nz[1] = nomer + "  2L- "; nz[2] = TLL + " = 2,5";
							PABCSystem.PABCSystem.writeln(F, nz);}
					if (LL == 19) {oc = new object[3]; 
							oc[0] = "Design N="; oc[1] = nomer + "  2L- "; oc[2] = TLL + " = 3,6";
							PABCSystem.PABCSystem.writeln(F, oc);}
					if (LL == 20) {of = new object[3];      
							of[0] = "Design N="; of[1] = nomer + "  2L- "; of[2] = TLL + " = 4,7";
							PABCSystem.PABCSystem.writeln(F, of);}
					if (LL == 21) {oi = new object[3]; 
							oi[0] = "Design N="; oi[1] = nomer + "  2L- "; oi[2] = TLL + " = 5,8";
							PABCSystem.PABCSystem.writeln(F, oi);}
					if (LL == 22) {ol = new object[3]; 
							ol[0] = "Design N="; ol[1] = nomer + "  2L- "; ol[2] = TLL + " = 6,9";
							PABCSystem.PABCSystem.writeln(F, ol);}
					if (LL == 23) {op = new object[3]; 
							op[0] = "Design N="; op[1] = nomer + "  2L- "; op[2] = TLL + " = 7,10";
							PABCSystem.PABCSystem.writeln(F, op);}
					// LL 24-44 trace pairs of joints plus the blue line between them, the 3L kind.
					if (LL == 24) {ot = new object[3];  
							ot[0] = "Design N="; ot[1] = nomer + "  3L- "; ot[2] = TLL + " = 2,3";
							PABCSystem.PABCSystem.writeln(F, ot);}
					if (LL == 25) {ow = new object[3]; 
							ow[0] = "Design N="; ow[1] = nomer + "  3L- "; ow[2] = TLL + " = 3,4";
							PABCSystem.PABCSystem.writeln(F, ow);}
					if (LL == 26) {oz = new object[3]; 
							oz[0] = "Design N="; oz[1] = nomer + "  3L- "; oz[2] = TLL + " = 4,5";
							PABCSystem.PABCSystem.writeln(F, oz);}
					if (LL == 27) {pc = new object[3];  
							pc[0] = "Design N="; pc[1] = nomer + "  3L- "; pc[2] = TLL + " = 5,6";
							PABCSystem.PABCSystem.writeln(F, pc);}
					if (LL == 28) {pf = new object[3];    
							pf[0] = "Design N="; pf[1] = nomer + "  3L- "; pf[2] = TLL + " = 6,7";
							PABCSystem.PABCSystem.writeln(F, pf);}
					if (LL == 29) {pi = new object[3]; 
							pi[0] = "Design N="; pi[1] = nomer + "  3L- "; pi[2] = TLL + " = 7,8";
							PABCSystem.PABCSystem.writeln(F, pi);}
					if (LL == 30) {pl = new object[3];       
							pl[0] = "Design N="; pl[1] = nomer + "  3L- "; pl[2] = TLL + " = 8,9";
							PABCSystem.PABCSystem.writeln(F, pl);}
					if (LL == 31) {po = new object[3]; 
							po[0] = "Design N="; po[1] = nomer + "  3L- "; po[2] = TLL + " = 9,10";
							PABCSystem.PABCSystem.writeln(F, po);}
					if (LL == 32) {pr = new object[3]; 
							pr[0] = "Design N="; pr[1] = nomer + "  3L- "; pr[2] = TLL + " = 2,4";
							PABCSystem.PABCSystem.writeln(F, pr);}
					if (LL == 33) {pu = new object[3];
							pu[0] = "Design N="; pu[1] = nomer + "  3L- "; pu[2] = TLL + " = 3,5";
							PABCSystem.PABCSystem.writeln(F, pu);}
					if (LL == 34) {px = new object[3];   
							px[0] = "Design N="; px[1] = nomer + "  3L- "; px[2] = TLL + " = 4,6";
							PABCSystem.PABCSystem.writeln(F, px);}
					if (LL == 35) {qa = new object[3]; 
							qa[0] = "Design N="; qa[1] = nomer + "  3L- "; qa[2] = TLL + " = 5,7";
							PABCSystem.PABCSystem.writeln(F, qa);}
					if (LL == 36) {qd = new object[3];    
							qd[0] = "Design N="; qd[1] = nomer + "  3L- "; qd[2] = TLL + " = 6,8";
							PABCSystem.PABCSystem.writeln(F, qd);}
					if (LL == 37) {qg = new object[3];  
							qg[0] = "Design N="; qg[1] = nomer + "  3L- "; qg[2] = TLL + " = 7,9";
							PABCSystem.PABCSystem.writeln(F, qg);}
					if (LL == 38) {qj = new object[3];   
							qj[0] = "Design N="; qj[1] = nomer + "  3L- "; qj[2] = TLL + " = 8,10";
							PABCSystem.PABCSystem.writeln(F, qj);}
					if (LL == 39) {qm = new object[3]; 
							qm[0] = "Design N="; qm[1] = nomer + "  3L- "; qm[2] = TLL + " = 2,5";
							PABCSystem.PABCSystem.writeln(F, qm);}
					if (LL == 40) {qp = new object[3];  
							qp[0] = "Design N="; qp[1] = nomer + "  3L- "; qp[2] = TLL + " = 3,6";
							PABCSystem.PABCSystem.writeln(F, qp);}
					if (LL == 41) {qs = new object[3];    
							qs[0] = "Design N="; qs[1] = nomer + "  3L- "; qs[2] = TLL + " = 4,7";
							PABCSystem.PABCSystem.writeln(F, qs);}
					if (LL == 42) {qv = new object[3];   
							qv[0] = "Design N="; qv[1] = nomer + "  3L- "; qv[2] = TLL + " = 5,8";
							PABCSystem.PABCSystem.writeln(F, qv);}
					if (LL == 43) {qy = new object[3];   
							qy[0] = "Design N="; qy[1] = nomer + "  3L- "; qy[2] = TLL + " = 6,9";
							PABCSystem.PABCSystem.writeln(F, qy);}
					if (LL == 44) {rb = new object[3]; 
							rb[0] = "Design N="; rb[1] = nomer + "  3L- "; rb[2] = TLL + " = 7,10";
							PABCSystem.PABCSystem.writeln(F, rb);}
					// LL 45-48 trace three joints plus the lines between each pair, the 6L kind.
					if (LL == 45) {re = new object[3];      
							re[0] = "Design N="; re[1] = nomer + "  6L- "; re[2] = TLL + " = 3,5,7";
							PABCSystem.PABCSystem.writeln(F, re);}
					if (LL == 46) {rh = new object[3];   
							rh[0] = "Design N="; rh[1] = nomer + "  6L- "; rh[2] = TLL + " = 5,7,9";
							PABCSystem.PABCSystem.writeln(F, rh);}
					if (LL == 47) {rk = new object[3];       
							rk[0] = "Design N="; rk[1] = nomer + "  6L- "; rk[2] = TLL + " = 4,6,8";
							PABCSystem.PABCSystem.writeln(F, rk);}
					if (LL == 48) {rn = new object[3];    	
						rn[0] = "Design N="; rn[1] = nomer + "  6L- "; rn[2] = TLL + " = 6,8,10";
							PABCSystem.PABCSystem.writeln(F, rn);}
							
					// Closing F ends this record, so the next save starts a new block of lines.
					PABCSystem.PABCSystem.Close(F);
					PABCSystem.PABCSystem.writeln("сохранен рисунок № ",nomer);
					// The menu returns without redrawing, so the window keeps the picture with its
					// added text.
					continue;
				}
				else continue;
				// Reached only after a settings code other than 88 and 1, because unmatched codes
				// continue at the else above. again lets the pass restart when the loop below
				// meets an unknown LL and reads a new one.
				bool again = true;
				while (again)
				{
					again = false;
					// RR1..RR10 are scratch copies; the fitting loops below overwrite them with
					// absolute radii.
					RR1 = R1; RR2 = R2; RR3 = R3; RR4 = R4; RR5 = R5; RR6 = R6; RR7 = R7; RR8 = R8; 
					RR9 = R9; RR10 = R10;
// приближение размера картинки к суммарному радиусу RR
					if (LL == 2)
					{ 
						// First the used radii grow by 20/19 steps until their sum reaches RR or
						// stops growing (radii of 9 or less round back to themselves), then they
						// shrink by 19/20 until it is no larger than RR. The result ends up at or
						// just under RR, unless the radii are too small to grow. Example: RR = 283
						// and radii 100 and 50 (sum 150) grow to a sum above 283, and the second
						// loop then takes the sum back down to RR or just below it.
						while(true)
						   {
							// Absolute values are summed because a negative radius reverses an
							// arm's direction but not its length.
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							  if (RR1+RR2 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2) == RR1+RR2) break;
							   }
							  else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							  if (RR1+RR2 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
							  } 
							   else break;
						   }
					} 
					else
					if ((LL == 3)||(LL == 24)) 
					{ 
						// Each group fits only the radii up to its outermost traced joint, here 3
						// for LL 3 and 24. Arms beyond that joint do not move any traced point.
						// The fitted sum bounds how far a traced joint can get from the centre.
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							  if (RR1+RR2+RR3 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3) == RR1+RR2+RR3) break;
							   }  else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							if (RR1+RR2+RR3 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
							   } 
							   else break;
						   }
					} 
					else
					if ((LL == 4)||(LL == 11)||(LL == 25)||(LL == 32)) 
					{ 
						// Outermost joint 4: LL 4, 11 (joints 2,4), 25 (3,4) and 32 (2,4).
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							 if (RR1+RR2+RR3+RR4 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4) == RR1+RR2+RR3+RR4) break;
							   }   
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							 if (RR1+RR2+RR3+RR4 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
							  } 
							   else break;
						   }
					} 
					else
					if ((LL == 5)||(LL == 12)||(LL == 18)||(LL == 26)||(LL == 33)||(LL == 39)) 
					{ 
						// Outermost joint 5: LL 5, 12, 18, 26, 33 and 39.
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							  if (RR1+RR2+RR3+RR4+RR5 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5) == RR1+RR2+RR3+RR4+RR5) break;
							   }  
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							 if (RR1+RR2+RR3+RR4+RR5 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
							  } 
							   else break;
						   }
					} 
					else
					if ((LL == 6)||(LL == 13)||(LL == 19)||(LL == 27)||(LL == 34)||(LL == 40)||(LL == 50)) 
					{ 
						// Outermost joint 6, including the three-joint group 50 (joints 4, 5, 6).
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							  if (RR1+RR2+RR3+RR4+RR5+RR6 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
								R6 = PABCSystem.PABCSystem.Round(R6 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5)+Math.Abs(R6) == RR1+RR2+RR3+RR4+RR5+RR6) break;
							   }  
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							 if (RR1+RR2+RR3+RR4+RR5+RR6 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
								R6 = PABCSystem.PABCSystem.Round(R6 * 19/20);
							  } 
							   else break;
						   }
					} 
					else
					if ((LL == 7)||(LL == 14)||(LL == 20)||(LL == 28)||(LL == 35)||(LL == 41)||(LL == 45)) 
					{ 
						// Outermost joint 7, including the three-joint group 45 (joints 3, 5, 7).
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							  if (RR1+RR2+RR3+RR4+RR5+RR6+RR7 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
								R6 = PABCSystem.PABCSystem.Round(R6 * 20/19);
								R7 = PABCSystem.PABCSystem.Round(R7 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5)+Math.Abs(R6)+Math.Abs(R7) == RR1+RR2+RR3+RR4+RR5+RR6+RR7) break;
							   }  
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;

							 if (RR1+RR2+RR3+RR4+RR5+RR6+RR7 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
								R6 = PABCSystem.PABCSystem.Round(R6 * 19/20);
								R7 = PABCSystem.PABCSystem.Round(R7 * 19/20);
							  } 
							   else break;
						   }
					}
					else
					if ((LL == 8)||(LL == 15)||(LL == 21)||(LL == 29)||(LL == 36)||(LL == 42)||(LL == 47)) 
					{ 
						// Outermost joint 8, including the three-joint group 47 (joints 4, 6, 8).
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
							  if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
								R6 = PABCSystem.PABCSystem.Round(R6 * 20/19);
								R7 = PABCSystem.PABCSystem.Round(R7 * 20/19);
								R8 = PABCSystem.PABCSystem.Round(R8 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5)+Math.Abs(R6)+Math.Abs(R7)+Math.Abs(R8) == RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8) break;
							   }  
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
							if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
								R6 = PABCSystem.PABCSystem.Round(R6 * 19/20);
								R7 = PABCSystem.PABCSystem.Round(R7 * 19/20);
								R8 = PABCSystem.PABCSystem.Round(R8 * 19/20);
							   } 
							   else break;
						   }
					} 
					else
					if ((LL == 9)||(LL == 16)||(LL == 22)||(LL == 30)||(LL == 37)||(LL == 43)||(LL == 46)) 
					{ while(true)
						   {
							// Outermost joint 9, including the three-joint group 46 (joints 5, 7,
							// 9).
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
							RR9 = R9; if (RR9 < 0) RR9 = RR9 * -1;
							 if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9 < RR) 
							   {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
								R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
								R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
								R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
								R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
								R6 = PABCSystem.PABCSystem.Round(R6 * 20/19);
								R7 = PABCSystem.PABCSystem.Round(R7 * 20/19);
								R8 = PABCSystem.PABCSystem.Round(R8 * 20/19);
								R9 = PABCSystem.PABCSystem.Round(R9 * 20/19);
								if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5)+Math.Abs(R6)+Math.Abs(R7)+Math.Abs(R8)+Math.Abs(R9) == RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9) break;
							   }   
							   else break;
						   }
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
							RR9 = R9; if (RR9 < 0) RR9 = RR9 * -1;
							 if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
								R6 = PABCSystem.PABCSystem.Round(R6 * 19/20);
								R7 = PABCSystem.PABCSystem.Round(R7 * 19/20);
								R8 = PABCSystem.PABCSystem.Round(R8 * 19/20);
								R9 = PABCSystem.PABCSystem.Round(R9 * 19/20);
							  } else break;
						   }
					} 
					else
					{ 
						// Only the listed ten-arm groups get the growing pass. Any other LL, an
						// unknown value, goes only through the shrinking pass over all ten radii.
						if ((LL == 10)||(LL == 17)||(LL == 23)||(LL == 31)||(LL == 38)||(LL == 44)||
							(LL == 48)||(LL == 49)) 
						{
							// Outermost joint 10: LL 10, 17, 23, 31, 38, 44, 48 and 49.
							while(true)
							   {
								RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
								RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
								RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
								RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
								RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
								RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
								RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
								RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
								RR9 = R9; if (RR9 < 0) RR9 = RR9 * -1;
								RR10 = R10; if (RR10 < 0) RR10 = RR10 * -1;
								 if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9+RR10 < RR) 
								   {  
									R1 = PABCSystem.PABCSystem.Round(R1 * 20/19);
									R2 = PABCSystem.PABCSystem.Round(R2 * 20/19);
									R3 = PABCSystem.PABCSystem.Round(R3 * 20/19);
									R4 = PABCSystem.PABCSystem.Round(R4 * 20/19);
									R5 = PABCSystem.PABCSystem.Round(R5 * 20/19);
									R6 = PABCSystem.PABCSystem.Round(R6 * 20/19);
									R7 = PABCSystem.PABCSystem.Round(R7 * 20/19);
									R8 = PABCSystem.PABCSystem.Round(R8 * 20/19);
									R9 = PABCSystem.PABCSystem.Round(R9 * 20/19);
									R10 = PABCSystem.PABCSystem.Round(R10 * 20/19);
									if (Math.Abs(R1)+Math.Abs(R2)+Math.Abs(R3)+Math.Abs(R4)+Math.Abs(R5)+Math.Abs(R6)+Math.Abs(R7)+Math.Abs(R8)+Math.Abs(R9)+Math.Abs(R10) == RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9+RR10) break;
								   } else break;
							   }
						}
						// With an unknown LL, this pass still fits all ten radii before the
						// drawing loop asks for a new LL.
						while(true)
						   {
							RR1 = R1; if (RR1 < 0) RR1 = RR1 * -1;
							RR2 = R2; if (RR2 < 0) RR2 = RR2 * -1;
							RR3 = R3; if (RR3 < 0) RR3 = RR3 * -1;
							RR4 = R4; if (RR4 < 0) RR4 = RR4 * -1;
							RR5 = R5; if (RR5 < 0) RR5 = RR5 * -1;
							RR6 = R6; if (RR6 < 0) RR6 = RR6 * -1;
							RR7 = R7; if (RR7 < 0) RR7 = RR7 * -1;
							RR8 = R8; if (RR8 < 0) RR8 = RR8 * -1;
							RR9 = R9; if (RR9 < 0) RR9 = RR9 * -1;
							RR10 = R10; if (RR10 < 0) RR10 = RR10 * -1;
							 if (RR1+RR2+RR3+RR4+RR5+RR6+RR7+RR8+RR9+RR10 > RR) 
							  {  
								R1 = PABCSystem.PABCSystem.Round(R1 * 19/20);
								R2 = PABCSystem.PABCSystem.Round(R2 * 19/20);
								R3 = PABCSystem.PABCSystem.Round(R3 * 19/20);
								R4 = PABCSystem.PABCSystem.Round(R4 * 19/20);
								R5 = PABCSystem.PABCSystem.Round(R5 * 19/20);
								R6 = PABCSystem.PABCSystem.Round(R6 * 19/20);
								R7 = PABCSystem.PABCSystem.Round(R7 * 19/20);
								R8 = PABCSystem.PABCSystem.Round(R8 * 19/20);
								R9 = PABCSystem.PABCSystem.Round(R9 * 19/20);
								R10 = PABCSystem.PABCSystem.Round(R10 * 19/20);
							  }	else break;
						   }
					}	

					// YLN is the figure's centre height after the DK shift. The red pixel below
					// marks the window centre YL and the blue one this shifted centre.
					YLN = YL - DK;                
					// Z = D/DZ turns a step index into an angle, (N + F)/Z. With D = 60 and DZ1 =
					// 3, Z1 = 20, and N = K = 377 gives 18.85 rad, which is three full turns.
					Z1 = D / DZ1;
					Z2 = D / DZ2;
					Z3 = D / DZ3;
					Z4 = D / DZ4;
					Z5 = D / DZ5;
					Z6 = D / DZ6;
					Z7 = D / DZ7;
					Z8 = D / DZ8;				
					Z9 = D / DZ9;
					Z10 = D / DZ10;
					// K = round(2πD) steps per pass, for example 377 for D = 60. The short cast
					// holds K up to 32767, which is reached near D = 5215.
					K  = (short)(PABCSystem.PABCSystem.Round(6.283185307179586*D));
					// P = round(πD), 188 for D = 60.
					P = PABCSystem.PABCSystem.Round(3.141592653589793*D);
					// F turns phase Pn into the step offset P·Pn/4000. D = 60 and P1 = 2000 give
					// F1 = 94, an angle shift of 94/Z1; for DZ1 = 3 (Z1 = 20) that is 4.7 rad,
					// about three quarters of a turn.
					F1 = PABCSystem.PABCSystem.Round(P*P1/4000);
					F2 = PABCSystem.PABCSystem.Round(P*P2/4000);
					F3 = PABCSystem.PABCSystem.Round(P*P3/4000);
					F4 = PABCSystem.PABCSystem.Round(P*P4/4000);
					F5 = PABCSystem.PABCSystem.Round(P*P5/4000);
					F6 = PABCSystem.PABCSystem.Round(P*P6/4000);
					F7 = PABCSystem.PABCSystem.Round(P*P7/4000);
					F8 = PABCSystem.PABCSystem.Round(P*P8/4000);
					F9 = PABCSystem.PABCSystem.Round(P*P9/4000);
					F10 = PABCSystem.PABCSystem.Round(P*P10/4000);
					// Each pass starts on a cleared window placed at WT, WL and sized 2XL by 2YL,
					// with a border rectangle.
					GraphABC.GraphABC.ClearWindow();
					GraphABC.GraphABC.SetWindowTop(WT);
					GraphABC.GraphABC.SetWindowLeft(WL);
					GraphABC.GraphABC.SetWindowSize(2*PABCSystem.PABCSystem.Round(XL), 2*PABCSystem.PABCSystem.Round(YL));
					GraphABC.GraphABC.Rectangle(0,0,2*PABCSystem.PABCSystem.Round(XL),2*PABCSystem.PABCSystem.Round(YL));				
					GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XL),PABCSystem.PABCSystem.Round(YLN),Color.Blue);
					GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XL),PABCSystem.PABCSystem.Round(YL),Color.Red);
					// The points that the chosen group does not set start at 0, as at the first
					// start, so that no segment of an earlier group is drawn again.
					XLL2 = 0; YLL2 = 0; XLL2A = 0; YLL2A = 0; XLL3 = 0; YLL3 = 0; XLL3A = 0; YLL3A = 0; XLL4 = 0; YLL4 = 0;
					XLL5 = 0; YLL5 = 0; XLL6 = 0; YLL6 = 0; XLL7 = 0; YLL7 = 0; XLL8 = 0; YLL8 = 0; XLL9 = 0; YLL9 = 0;
					// Drawing loop: for N = 0..K it computes all ten joints at steps N and N + 1.
					// It draws lines between the two positions of the traced joints, so the curves
					// build up chord by chord on the same window.
					for (N = 0; N <= K; N ++)
					{
						// Joint 1 is the centre plus arm 1 at angle (N + F1)/Z1, with x = -R·sin
						// and y = -R·cos. At angle 0 it lies R1 pixels above the centre, and for
						// positive R and DZ it moves to the left as the angle grows.
						XL1 = XL + -1 * R1 * PABCSystem.PABCSystem.Sin((N+F1)/Z1);
						YL1 = YLN + -1 * R1 * PABCSystem.PABCSystem.Cos((N+F1)/Z1);
						// The A fields repeat the same chain at step N + 1 and give the far end of
						// this step's chord.
						XL1A = XL + -1 * R1 * PABCSystem.PABCSystem.Sin((N+1+F1)/Z1);
						YL1A = YLN + -1 * R1 * PABCSystem.PABCSystem.Cos((N+1+F1)/Z1);					
						// Each further joint adds its own arm to the joint before it, so joint k =
						// centre + arms 1..k, and arm k turns DZk/D radians per step.
						XL2 = XL1 + -1 * R2 * PABCSystem.PABCSystem.Sin((N+F2)/Z2);
						YL2 = YL1 + -1 * R2 * PABCSystem.PABCSystem.Cos((N+F2)/Z2);
						XL2A = XL1A + -1 * R2 * PABCSystem.PABCSystem.Sin((N+1+F2)/Z2);
						YL2A = YL1A + -1 * R2 * PABCSystem.PABCSystem.Cos((N+1+F2)/Z2);					
						XL3 = XL2 + -1 * R3 * PABCSystem.PABCSystem.Sin((N+F3)/Z3);
						YL3 = YL2 + -1 * R3 * PABCSystem.PABCSystem.Cos((N+F3)/Z3);
						XL3A = XL2A + -1 * R3 * PABCSystem.PABCSystem.Sin((N+1+F3)/Z3);
						YL3A = YL2A + -1 * R3 * PABCSystem.PABCSystem.Cos((N+1+F3)/Z3);					
						XL4 = XL3 + -1 * R4 * PABCSystem.PABCSystem.Sin((N+F4)/Z4);
						YL4 = YL3 + -1 * R4 * PABCSystem.PABCSystem.Cos((N+F4)/Z4);
						XL4A = XL3A + -1 * R4 * PABCSystem.PABCSystem.Sin((N+1+F4)/Z4);
						YL4A = YL3A + -1 * R4 * PABCSystem.PABCSystem.Cos((N+1+F4)/Z4);					
						XL5 = XL4 + -1 * R5 * PABCSystem.PABCSystem.Sin((N+F5)/Z5);
						YL5 = YL4 + -1 * R5 * PABCSystem.PABCSystem.Cos((N+F5)/Z5);
						XL5A = XL4A + -1 * R5 * PABCSystem.PABCSystem.Sin((N+1+F5)/Z5);
						YL5A = YL4A + -1 * R5 * PABCSystem.PABCSystem.Cos((N+1+F5)/Z5);					
						XL6 = XL5 + -1 * R6 * PABCSystem.PABCSystem.Sin((N+F6)/Z6);
						YL6 = YL5 + -1 * R6 * PABCSystem.PABCSystem.Cos((N+F6)/Z6);
						XL6A = XL5A + -1 * R6 * PABCSystem.PABCSystem.Sin((N+1+F6)/Z6);
						YL6A = YL5A + -1 * R6 * PABCSystem.PABCSystem.Cos((N+1+F6)/Z6);					
						XL7 = XL6 + -1 * R7 * PABCSystem.PABCSystem.Sin((N+F7)/Z7);
						YL7 = YL6 + -1 * R7 * PABCSystem.PABCSystem.Cos((N+F7)/Z7);
						XL7A = XL6A + -1 * R7 * PABCSystem.PABCSystem.Sin((N+1+F7)/Z7);
						YL7A = YL6A + -1 * R7 * PABCSystem.PABCSystem.Cos((N+1+F7)/Z7);					
						XL8 = XL7 + -1 * R8 * PABCSystem.PABCSystem.Sin((N+F8)/Z8);
						YL8 = YL7 + -1 * R8 * PABCSystem.PABCSystem.Cos((N+F8)/Z8);
						XL8A = XL7A + -1 * R8 * PABCSystem.PABCSystem.Sin((N+1+F8)/Z8);
						YL8A = YL7A + -1 * R8 * PABCSystem.PABCSystem.Cos((N+1+F8)/Z8);					
						XL9 = XL8 + -1 * R9 * PABCSystem.PABCSystem.Sin((N+F9)/Z9);
						YL9 = YL8 + -1 * R9 * PABCSystem.PABCSystem.Cos((N+F9)/Z9);
						XL9A = XL8A + -1 * R9 * PABCSystem.PABCSystem.Sin((N+1+F9)/Z9);
						YL9A = YL8A + -1 * R9 * PABCSystem.PABCSystem.Cos((N+1+F9)/Z9);
						// All ten joints are computed whatever LL is; the group only decides which
						// of them are drawn.
						XL10 = XL9 + -1 * R10 * PABCSystem.PABCSystem.Sin((N+F10)/Z10);
						YL10 = YL9 + -1 * R10 * PABCSystem.PABCSystem.Cos((N+F10)/Z10);
						XL10A = XL9A + -1 * R10 * PABCSystem.PABCSystem.Sin((N+1+F10)/Z10);
						YL10A = YL9A + -1 * R10 * PABCSystem.PABCSystem.Cos((N+1+F10)/Z10);			

						// The pause sets the visible drawing speed; with S = 10 and K = 377, a
						// pass waits about 3.8 s in total.
						PABCSystem.PABCSystem.Sleep(S);
						// The pen width H applies to every line drawn in this step.
						GraphABC.GraphABC.Pen().Width = H; 
// 2 линии
						if (LL == 2) {if (LL == 2) XLL1 = XL2; if (LL == 2) XLL1A = XL2A;
						// LL 2-10 trace one joint, the end of arm LL, through XLL1/XLL1A. The
						// other drawn lines keep their zeroed ends.
						if (LL == 2) YLL1 = YL2; if (LL == 2) YLL1A = YL2A; 
					   } 
// 3 линии
						else if (LL == 3) {if (LL == 3) XLL1 = XL3; if (LL == 3) XLL1A = XL3A; 
						if (LL == 3) YLL1 = YL3; if (LL == 3) YLL1A = YL3A; 
					   } 
// 4 линии
						else if (LL == 4) {if (LL == 4) XLL1 = XL4; if (LL == 4) XLL1A = XL4A; 
						if (LL == 4) YLL1 = YL4; if (LL == 4) YLL1A = YL4A; 
					   } 
// 5 линии
						else if (LL == 5) {if (LL == 5) XLL1 = XL5; if (LL == 5) XLL1A = XL5A; 
						if (LL == 5) YLL1 = YL5; if (LL == 5) YLL1A = YL5A; 
					   } 
// 6 линий
						else if (LL == 6) {if (LL == 6) XLL1 = XL6; if (LL == 6) XLL1A = XL6A; 
						if (LL == 6) YLL1 = YL6; if (LL == 6) YLL1A = YL6A; 
					   } 
// 7 линов
						else if (LL == 7) {if (LL == 7) XLL1 = XL7; if (LL == 7) XLL1A = XL7A; 
						if (LL == 7) YLL1 = YL7; if (LL == 7) YLL1A = YL7A; 
					   } 
// 8 линий
						else if (LL == 8) {if (LL == 8) XLL1 = XL8; if (LL == 8) XLL1A = XL8A; 
						if (LL == 8) YLL1 = YL8; if (LL == 8) YLL1A = YL8A; 
					   } 
// 9 линий
						else if (LL == 9) {if (LL == 9) XLL1 = XL9; if (LL == 9) XLL1A = XL9A; 
						if (LL == 9) YLL1 = YL9; if (LL == 9) YLL1A = YL9A; 
					   } 
// 10 линий
						else if (LL == 10) {if (LL == 10) XLL1 = XL10; if (LL == 10) XLL1A = XL10A; 
						if (LL == 10) YLL1 = YL10; if (LL == 10) YLL1A = YL10A; 
					   } 
// 2 в 1
						else if (LL == 11) {if (LL == 11) XLL1 = XL2; if (LL == 11) XLL1A = XL2A;
						// LL 11-23 add a second traced joint in XLL2/XLL2A, drawn in red; LL 11,
						// for example, traces joints 2 and 4.
						if (LL == 11) YLL1 = YL2; if (LL == 11) YLL1A = YL2A; 
						if (LL == 11) XLL2 = XL4; if (LL == 11) XLL2A = XL4A;
						if (LL == 11) YLL2 = YL4; if (LL == 11) YLL2A = YL4A; 
					   } 
// 3 в 2
						else if (LL == 12) {if (LL == 12) XLL1 = XL3; if (LL == 12) XLL1A = XL3A; 
						if (LL == 12) YLL1 = YL3; if (LL == 12) YLL1A = YL3A; 
						if (LL == 12) XLL2 = XL5; if (LL == 12) XLL2A = XL5A; 
						if (LL == 12) YLL2 = YL5; if (LL == 12) YLL2A = YL5A; 
					   } 
// 4 в 3
						else if (LL == 13) {if (LL == 13) XLL1 = XL4; if (LL == 13) XLL1A = XL4A; 
						if (LL == 13) YLL1 = YL4; if (LL == 13) YLL1A = YL4A; 
						if (LL == 13) XLL2 = XL6; if (LL == 13) XLL2A = XL6A; 
						if (LL == 13) YLL2 = YL6; if (LL == 13) YLL2A = YL6A; 
					   } 
// 5 в 4
						else if (LL == 14) {if (LL == 14) XLL1 = XL5; if (LL == 14) XLL1A = XL5A; 
						if (LL == 14) YLL1 = YL5; if (LL == 14) YLL1A = YL5A; 
						if (LL == 14) XLL2 = XL7; if (LL == 14) XLL2A = XL7A; 
						if (LL == 14) YLL2 = YL7; if (LL == 14) YLL2A = YL7A; 
					   }
// 6 в 5
						else if (LL == 15) {if (LL == 15) XLL1 = XL6; if (LL == 15) XLL1A = XL6A; 
						if (LL == 15) YLL1 = YL6; if (LL == 15) YLL1A = YL6A; 
						if (LL == 15) XLL2 = XL8; if (LL == 15) XLL2A = XL8A; 
						if (LL == 15) YLL2 = YL8; if (LL == 15) YLL2A = YL8A; 
					   } 
// 7 в 6
						else if (LL == 16) {if (LL == 16) XLL1 = XL7; if (LL == 16) XLL1A = XL7A; 
						if (LL == 16) YLL1 = YL7; if (LL == 16) YLL1A = YL7A; 
						if (LL == 16) XLL2 = XL9; if (LL == 16) XLL2A = XL9A; 
						if (LL == 16) YLL2 = YL9; if (LL == 16) YLL2A = YL9A; 
					   } 
// 8 в 7
						else if (LL == 17) {if (LL == 17) XLL1 = XL8; if (LL == 17) XLL1A = XL8A; 
						if (LL == 17) YLL1 = YL8; if (LL == 17) YLL1A = YL8A; 
						if (LL == 17) XLL2 = XL10; if (LL == 17) XLL2A = XL10A; 
						if (LL == 17) YLL2 = YL10; if (LL == 17) YLL2A = YL10A; 
					   } 
// 2 в 3
						else if (LL == 18) {if (LL == 18) XLL1 = XL2; if (LL == 18) XLL1A = XL2A;
						if (LL == 18) YLL1 = YL2; if (LL == 18) YLL1A = YL2A; 
						if (LL == 18) XLL2 = XL5; if (LL == 18) XLL2A = XL5A;
						if (LL == 18) YLL2 = YL5; if (LL == 18) YLL2A = YL5A; 
					   } 
// 3 в 4
						else if (LL == 19) {if (LL == 19) XLL1 = XL3; if (LL == 19) XLL1A = XL3A; 
						if (LL == 19) YLL1 = YL3; if (LL == 19) YLL1A = YL3A; 
						if (LL == 19) XLL2 = XL6; if (LL == 19) XLL2A = XL6A; 
						if (LL == 19) YLL2 = YL6; if (LL == 19) YLL2A = YL6A; 
					   } 
// 4 в 5
						else if (LL == 20) {if (LL == 20) XLL1 = XL4; if (LL == 20) XLL1A = XL4A; 
						if (LL == 20) YLL1 = YL4; if (LL == 20) YLL1A = YL4A; 
						if (LL == 20) XLL2 = XL7; if (LL == 20) XLL2A = XL7A; 
						if (LL == 20) YLL2 = YL7; if (LL == 20) YLL2A = YL7A; 
					   } 
// 5 в 6
						else if (LL == 21) {if (LL == 21) XLL1 = XL5; if (LL == 21) XLL1A = XL5A; 
						if (LL == 21) YLL1 = YL5; if (LL == 21) YLL1A = YL5A; 
						if (LL == 21) XLL2 = XL8; if (LL == 21) XLL2A = XL8A; 
						if (LL == 21) YLL2 = YL8; if (LL == 21) YLL2A = YL8A; 
					   } 
// 6 в 7
						else if (LL == 22) {if (LL == 22) XLL1 = XL6; if (LL == 22) XLL1A = XL6A; 
						if (LL == 22) YLL1 = YL6; if (LL == 22) YLL1A = YL6A; 
						if (LL == 22) XLL2 = XL9; if (LL == 22) XLL2A = XL9A; 
						if (LL == 22) YLL2 = YL9; if (LL == 22) YLL2A = YL9A; 
					   } 
// 7 в 8
						else if (LL == 23) {if (LL == 23) XLL1 = XL7; if (LL == 23) XLL1A = XL7A; 
						if (LL == 23) YLL1 = YL7; if (LL == 23) YLL1A = YL7A; 
						if (LL == 23) XLL2 = XL10; if (LL == 23) XLL2A = XL10A; 
						if (LL == 23) YLL2 = YL10; if (LL == 23) YLL2A = YL10A; 
					   }
// 2 в 4
						else if (LL == 24) {if (LL == 24) XLL1 = XL2; if (LL == 24) XLL1A = XL2A; 
						// LL 24-44 also put the two traced joints at step N into XLL4 and XLL5. A
						// blue line joins them, sweeping a band between the two curves.
						if (LL == 24) YLL1 = YL2; if (LL == 24) YLL1A = YL2A; 
						if (LL == 24) XLL2 = XL3; if (LL == 24) XLL2A = XL3A; 
						if (LL == 24) YLL2 = YL3; if (LL == 24) YLL2A = YL3A;
						if (LL == 24) XLL4 = XL2;if (LL == 24) YLL4 = YL2; 
						if (LL == 24) XLL5 = XL3;if (LL == 24) YLL5 = YL3;  
					   }
// 3 в 5
						else if (LL == 25) {if (LL == 25) XLL1 = XL3; if (LL == 25) XLL1A = XL3A; 
						if (LL == 25) YLL1 = YL3; if (LL == 25) YLL1A = YL3A; 
						if (LL == 25) XLL2 = XL4; if (LL == 25) XLL2A = XL4A; 
						if (LL == 25) YLL2 = YL4; if (LL == 25) YLL2A = YL4A; 
						if (LL == 25) XLL4 = XL3;if (LL == 25) YLL4 = YL3; 
						if (LL == 25) XLL5 = XL4;if (LL == 25) YLL5 = YL4;   
					   }
// 4 в 6
						else if (LL == 26) {if (LL == 26) XLL1 = XL4; if (LL == 26) XLL1A = XL4A; 
						if (LL == 26) YLL1 = YL4; if (LL == 26) YLL1A = YL4A; 
						if (LL == 26) XLL2 = XL5; if (LL == 26) XLL2A = XL5A; 
						if (LL == 26) YLL2 = YL5; if (LL == 26) YLL2A = YL5A; 
						if (LL == 26) XLL4 = XL4;if (LL == 26) YLL4 = YL4; 
						if (LL == 26) XLL5 = XL5;if (LL == 26) YLL5 = YL5;  
					   }
// 5 в 7
						else if (LL == 27) {if (LL == 27) XLL1 = XL5; if (LL == 27) XLL1A = XL5A; 
						if (LL == 27) YLL1 = YL5; if (LL == 27) YLL1A = YL5A; 
						if (LL == 27) XLL2 = XL6; if (LL == 27) XLL2A = XL6A; 
						if (LL == 27) YLL2 = YL6; if (LL == 27) YLL2A = YL6A; 
						if (LL == 27) XLL4 = XL5;if (LL == 27) YLL4 = YL5; 
						if (LL == 27) XLL5 = XL6;if (LL == 27) YLL5 = YL6;  
					   }
// 6 в 8
						else if (LL == 28) {if (LL == 28) XLL1 = XL6; if (LL == 28) XLL1A = XL6A; 
						if (LL == 28) YLL1 = YL6; if (LL == 28) YLL1A = YL6A; 
						if (LL == 28) XLL2 = XL7; if (LL == 28) XLL2A = XL7A; 
						if (LL == 28) YLL2 = YL7; if (LL == 28) YLL2A = YL7A; 
						if (LL == 28) XLL4 = XL6;if (LL == 28) YLL4 = YL6; 
						if (LL == 28) XLL5 = XL7;if (LL == 28) YLL5 = YL7; 
					   }
// 7 в 9
						else if (LL == 29) {if (LL == 29) XLL1 = XL7; if (LL == 29) XLL1A = XL7A; 
						if (LL == 29) YLL1 = YL7; if (LL == 29) YLL1A = YL7A; 
						if (LL == 29) XLL2 = XL8; if (LL == 29) XLL2A = XL8A; 
						if (LL == 29) YLL2 = YL8; if (LL == 29) YLL2A = YL8A; 
						if (LL == 29) XLL4 = XL7;if (LL == 29) YLL4 = YL7; 
						if (LL == 29) XLL5 = XL8;if (LL == 29) YLL5 = YL8;  
					   }
// 8 в 10
						else if (LL == 30) {if (LL == 30) XLL1 = XL8; if (LL == 30) XLL1A = XL8A; 
						if (LL == 30) YLL1 = YL8; if (LL == 30) YLL1A = YL8A; 
						if (LL == 30) XLL2 = XL9; if (LL == 30) XLL2A = XL9A; 
						if (LL == 30) YLL2 = YL9; if (LL == 30) YLL2A = YL9A; 
						if (LL == 30) XLL4 = XL8;if (LL == 30) YLL4 = YL8; 
						if (LL == 30) XLL5 = XL9;if (LL == 30) YLL5 = YL9;  
					   }
// 9 в 11
						else if (LL == 31) {if (LL == 31) XLL1 = XL9; if (LL == 31) XLL1A = XL9A; 
						if (LL == 31) YLL1 = YL9; if (LL == 31) YLL1A = YL9A; 
						if (LL == 31) XLL2 = XL10; if (LL == 31) XLL2A = XL10A; 
						if (LL == 31) YLL2 = YL10; if (LL == 31) YLL2A = YL10A; 
						if (LL == 31) XLL4 = XL9;if (LL == 31) YLL4 = YL9; 
						if (LL == 31) XLL5 = XL10;if (LL == 31) YLL5 = YL10;  
					   }
// 2 в 1 и 4
						else if (LL == 32) {if (LL == 32) XLL1 = XL2; if (LL == 32) XLL1A = XL2A; 
						if (LL == 32) YLL1 = YL2; if (LL == 32) YLL1A = YL2A; 
						if (LL == 32) XLL2 = XL4; if (LL == 32) XLL2A = XL4A; 
						if (LL == 32) YLL2 = YL4; if (LL == 32) YLL2A = YL4A;
						if (LL == 32) XLL4 = XL2;if (LL == 32) YLL4 = YL2; 
						if (LL == 32) XLL5 = XL4;if (LL == 32) YLL5 = YL4;  
					   }
// 3 в 2 и 5
						else if (LL == 33) {if (LL == 33) XLL1 = XL3; if (LL == 33) XLL1A = XL3A; 
						if (LL == 33) YLL1 = YL3; if (LL == 33) YLL1A = YL3A; 
						if (LL == 33) XLL2 = XL5; if (LL == 33) XLL2A = XL5A;
						if (LL == 33) YLL2 = YL5; if (LL == 33) YLL2A = YL5A; 
						if (LL == 33) XLL4 = XL3;if (LL == 33) YLL4 = YL3; 
						if (LL == 33) XLL5 = XL5;if (LL == 33) YLL5 = YL5;  
					   }
// 4 в 3 и 6
						else if (LL == 34) {if (LL == 34) XLL1 = XL4; if (LL == 34) XLL1A = XL4A; 
						if (LL == 34) YLL1 = YL4; if (LL == 34) YLL1A = YL4A; 
						if (LL == 34) XLL2 = XL6; if (LL == 34) XLL2A = XL6A; 
						if (LL == 34) YLL2 = YL6; if (LL == 34) YLL2A = YL6A; 
						if (LL == 34) XLL4 = XL4;if (LL == 34) YLL4 = YL4; 
						if (LL == 34) XLL5 = XL6;if (LL == 34) YLL5 = YL6;  
					   }
// 5 в 4 и 7
						else if (LL == 35) {if (LL == 35) XLL1 = XL5; if (LL == 35) XLL1A = XL5A; 
						if (LL == 35) YLL1 = YL5; if (LL == 35) YLL1A = YL5A; 
						if (LL == 35) XLL2 = XL7; if (LL == 35) XLL2A = XL7A; 
						if (LL == 35) YLL2 = YL7; if (LL == 35) YLL2A = YL7A; 
						if (LL == 35) XLL4 = XL5;if (LL == 35) YLL4 = YL5; 
						if (LL == 35) XLL5 = XL7;if (LL == 35) YLL5 = YL7;  
					   }
// 6 в 5 и 8
						else if (LL == 36) {if (LL == 36) XLL1 = XL6; if (LL == 36) XLL1A = XL6A; 
						if (LL == 36) YLL1 = YL6; if (LL == 36) YLL1A = YL6A; 
						if (LL == 36) XLL2 = XL8; if (LL == 36) XLL2A = XL8A; 
						if (LL == 36) YLL2 = YL8; if (LL == 36) YLL2A = YL8A; 
						if (LL == 36) XLL4 = XL6;if (LL == 36) YLL4 = YL6; 
						if (LL == 36) XLL5 = XL8;if (LL == 36) YLL5 = YL8;  
					   }
// 7 в 6 и 9
						else if (LL == 37) {if (LL == 37) XLL1 = XL7; if (LL == 37) XLL1A = XL7A; 
						if (LL == 37) YLL1 = YL7; if (LL == 37) YLL1A = YL7A; 
						if (LL == 37) XLL2 = XL9; if (LL == 37) XLL2A = XL9A; 
						if (LL == 37) YLL2 = YL9; if (LL == 37) YLL2A = YL9A; 
						if (LL == 37) XLL4 = XL7;if (LL == 37) YLL4 = YL7; 
						if (LL == 37) XLL5 = XL9;if (LL == 37) YLL5 = YL9;  
					   }
// 8 в 7 и 10
						else if (LL == 38) {if (LL == 38) XLL1 = XL8; if (LL == 38) XLL1A = XL8A; 
						if (LL == 38) YLL1 = YL8; if (LL == 38) YLL1A = YL8A; 
						if (LL == 38) XLL2 = XL10; if (LL == 38) XLL2A = XL10A; 
						if (LL == 38) YLL2 = YL10; if (LL == 38) YLL2A = YL10A; 
						if (LL == 38) XLL4 = XL8;if (LL == 38) YLL4 = YL8; 
						if (LL == 38) XLL5 = XL10;if (LL == 38) YLL5 = YL10;  
					   }
// 2 в 5 и 1
						else if (LL == 39) {if (LL == 39) XLL1 = XL2; if (LL == 39) XLL1A = XL2A; 
						if (LL == 39) YLL1 = YL2; if (LL == 39) YLL1A = YL2A; 
						if (LL == 39) XLL2 = XL5; if (LL == 39) XLL2A = XL5A;
						if (LL == 39) YLL2 = YL5; if (LL == 39) YLL2A = YL5A; 
						if (LL == 39) XLL4 = XL2;if (LL == 39) YLL4 = YL2; 
						if (LL == 39) XLL5 = XL5;if (LL == 39) YLL5 = YL5;  
					   }
// 3 в 6 и 2
						else if (LL == 40) {if (LL == 40) XLL1 = XL3; if (LL == 40) XLL1A = XL3A; 
						if (LL == 40) YLL1 = YL3; if (LL == 40) YLL1A = YL3A; 
						if (LL == 40) XLL2 = XL6; if (LL == 40) XLL2A = XL6A; 
						if (LL == 40) YLL2 = YL6; if (LL == 40) YLL2A = YL6A; 
						if (LL == 40) XLL4 = XL3;if (LL == 40) YLL4 = YL3; 
						if (LL == 40) XLL5 = XL6;if (LL == 40) YLL5 = YL6;  
					   }
// 4 в 7 и 3
						else if (LL == 41) {if (LL == 41) XLL1 = XL4; if (LL == 41) XLL1A = XL4A; 
						if (LL == 41) YLL1 = YL4; if (LL == 41) YLL1A = YL4A; 
						if (LL == 41) XLL2 = XL7; if (LL == 41) XLL2A = XL7A; 
						if (LL == 41) YLL2 = YL7; if (LL == 41) YLL2A = YL7A; 
						if (LL == 41) XLL4 = XL4;if (LL == 41) YLL4 = YL4; 
						if (LL == 41) XLL5 = XL7;if (LL == 41) YLL5 = YL7;  
					   }
// 5 в 8 и 4
						else if (LL == 42) {if (LL == 42) XLL1 = XL5; if (LL == 42) XLL1A = XL5A; 
						if (LL == 42) YLL1 = YL5; if (LL == 42) YLL1A = YL5A; 
						if (LL == 42) XLL2 = XL8; if (LL == 42) XLL2A = XL8A; 
						if (LL == 42) YLL2 = YL8; if (LL == 42) YLL2A = YL8A; 
						if (LL == 42) XLL4 = XL5;if (LL == 42) YLL4 = YL5; 
						if (LL == 42) XLL5 = XL8;if (LL == 42) YLL5 = YL8;  
					   }
// 6 в 9 и 5
						else if (LL == 43) {if (LL == 43) XLL1 = XL6; if (LL == 43) XLL1A = XL6A; 
						if (LL == 43) YLL1 = YL6; if (LL == 43) YLL1A = YL6A; 
						if (LL == 43) XLL2 = XL9; if (LL == 43) XLL2A = XL9A; 
						if (LL == 43) YLL2 = YL9; if (LL == 43) YLL2A = YL9A; 
						if (LL == 43) XLL4 = XL6;if (LL == 43) YLL4 = YL6; 
						if (LL == 43) XLL5 = XL9;if (LL == 43) YLL5 = YL9;  
					   }
// 7 в 10 и 6
						else if (LL == 44) {if (LL == 44) XLL1 = XL7; if (LL == 44) XLL1A = XL7A; 
						if (LL == 44) YLL1 = YL7; if (LL == 44) YLL1A = YL7A; 
						if (LL == 44) XLL2 = XL10; if (LL == 44) XLL2A = XL10A; 
						if (LL == 44) YLL2 = YL10; if (LL == 44) YLL2A = YL10A; 
						if (LL == 44) XLL4 = XL7;if (LL == 44) YLL4 = YL7; 
						if (LL == 44) XLL5 = XL10;if (LL == 44) YLL5 = YL10;  
					   }
// 3 в 5 и 7, 5 в 7
						else if (LL == 45) {if (LL == 45) XLL1 = XL3; if (LL == 45) XLL1A = XL3A; 
						// LL 45-50 trace three joints (pen colour, red, green) and join them at
						// step N with blue, orange and sky-blue lines, which form a triangle. LL
						// 45 uses joints 3, 5 and 7.
						if (LL == 45) YLL1 = YL3; if (LL == 45) YLL1A = YL3A; 
						if (LL == 45) XLL2 = XL5; if (LL == 45) XLL2A = XL5A;
						if (LL == 45) YLL2 = YL5; if (LL == 45) YLL2A = YL5A; 
						if (LL == 45) XLL3 = XL7; if (LL == 45) XLL3A = XL7A; 
						if (LL == 45) YLL3 = YL7; if (LL == 45) YLL3A = YL7A; 
						if (LL == 45) XLL4 = XL3;if (LL == 45) YLL4 = YL3; 
						if (LL == 45) YLL5 = YL5;if (LL == 45) XLL5 = XL5; 
						if (LL == 45) YLL6 = YL3;if (LL == 45) XLL6 = XL3; 
						if (LL == 45) YLL7 = YL7;if (LL == 45) XLL7 = XL7; 
						if (LL == 45) XLL8 = XL5;if (LL == 45) YLL8 = YL5; 
						if (LL == 45) XLL9 = XL7;if (LL == 45) YLL9 = YL7;  
					   }
// 5 в 7 и 9, 7 в 9
						else if (LL == 46) {if (LL == 46) XLL1 = XL5; if (LL == 46) XLL1A = XL5A; 
						if (LL == 46) YLL1 = YL5; if (LL == 46) YLL1A = YL5A; 
						if (LL == 46) XLL2 = XL7; if (LL == 46) XLL2A = XL7A;
						if (LL == 46) YLL2 = YL7; if (LL == 46) YLL2A = YL7A; 
						if (LL == 46) XLL3 = XL9; if (LL == 46) XLL3A = XL9A; 
						if (LL == 46) YLL3 = YL9; if (LL == 46) YLL3A = YL9A; 
						if (LL == 46) XLL4 = XL5;if (LL == 46) YLL4 = YL5; 
						if (LL == 46) YLL5 = YL7;if (LL == 46) XLL5 = XL7; 
						if (LL == 46) YLL6 = YL5;if (LL == 46) XLL6 = XL5; 
						if (LL == 46) YLL7 = YL9;if (LL == 46) XLL7 = XL9; 
						if (LL == 46) XLL8 = XL7;if (LL == 46) YLL8 = YL7; 
						if (LL == 46) XLL9 = XL9;if (LL == 46) YLL9 = YL9;  
					   }
// 4 в 6 и 8, 6 в 8
						else if (LL == 47) {if (LL == 47) XLL1 = XL4; if (LL == 47) XLL1A = XL4A; 
						if (LL == 47) YLL1 = YL4; if (LL == 47) YLL1A = YL4A; 
						if (LL == 47) XLL2 = XL6; if (LL == 47) XLL2A = XL6A;
						if (LL == 47) YLL2 = YL6; if (LL == 47) YLL2A = YL6A; 
						if (LL == 47) XLL3 = XL8; if (LL == 47) XLL3A = XL8A; 
						if (LL == 47) YLL3 = YL8; if (LL == 47) YLL3A = YL8A; 
						if (LL == 47) XLL4 = XL4;if (LL == 47) YLL4 = YL4; 
						if (LL == 47) YLL5 = YL6;if (LL == 47) XLL5 = XL6; 
						if (LL == 47) YLL6 = YL4;if (LL == 47) XLL6 = XL4; 
						if (LL == 47) YLL7 = YL8;if (LL == 47) XLL7 = XL8; 
						if (LL == 47) XLL8 = XL6;if (LL == 47) YLL8 = YL6; 
						if (LL == 47) XLL9 = XL8;if (LL == 47) YLL9 = YL8;  
					   }
// 6 в 8 и 10, 8 в 10
						else if (LL == 48) {if (LL == 48) XLL1 = XL6; if (LL == 48) XLL1A = XL6A; 
						if (LL == 48) YLL1 = YL6; if (LL == 48) YLL1A = YL6A; 
						if (LL == 48) XLL2 = XL8; if (LL == 48) XLL2A = XL8A;
						if (LL == 48) YLL2 = YL8; if (LL == 48) YLL2A = YL8A; 
						if (LL == 48) XLL3 = XL10; if (LL == 48) XLL3A = XL10A; 
						if (LL == 48) YLL3 = YL10; if (LL == 48) YLL3A = YL10A; 
						if (LL == 48) XLL4 = XL6;if (LL == 48) YLL4 = YL6; 
						if (LL == 48) YLL5 = YL8;if (LL == 48) XLL5 = XL8; 
						if (LL == 48) YLL6 = YL6;if (LL == 48) XLL6 = XL6; 
						if (LL == 48) YLL7 = YL10;if (LL == 48) XLL7 = XL10; 
						if (LL == 48) XLL8 = XL8;if (LL == 48) YLL8 = YL8; 
						if (LL == 48) XLL9 = XL10;if (LL == 48) YLL9 = YL10;  
					   }
// 9 в 7 и 10, 8 в 10
						else if (LL == 49) {if (LL == 49) XLL1 = XL9; if (LL == 49) XLL1A = XL9A; 
						if (LL == 49) YLL1 = YL9; if (LL == 49) YLL1A = YL9A; 
						if (LL == 49) XLL2 = XL8; if (LL == 49) XLL2A = XL8A;
						if (LL == 49) YLL2 = YL8; if (LL == 49) YLL2A = YL8A; 
						if (LL == 49) XLL3 = XL10; if (LL == 49) XLL3A = XL10A; 
						if (LL == 49) YLL3 = YL10; if (LL == 49) YLL3A = YL10A; 
						if (LL == 49) XLL4 = XL9;if (LL == 49) YLL4 = YL9; 
						if (LL == 49) YLL5 = YL8;if (LL == 49) XLL5 = XL8; 
						if (LL == 49) YLL6 = YL9;if (LL == 49) XLL6 = XL9; 
						if (LL == 49) YLL7 = YL10;if (LL == 49) XLL7 = XL10; 
						if (LL == 49) XLL8 = XL8;if (LL == 49) YLL8 = YL8; 
						if (LL == 49) XLL9 = XL10;if (LL == 49) YLL9 = YL10;  
					   }
// 4 в 5 и 6, 5 в 6
						else if (LL == 50) {if (LL == 50) XLL1 = XL4; if (LL == 50) XLL1A = XL4A; 
						if (LL == 50) YLL1 = YL4; if (LL == 50) YLL1A = YL4A; 
						if (LL == 50) XLL2 = XL5; if (LL == 50) XLL2A = XL5A;
						if (LL == 50) YLL2 = YL5; if (LL == 50) YLL2A = YL5A; 
						if (LL == 50) XLL3 = XL6; if (LL == 50) XLL3A = XL6A; 
						if (LL == 50) YLL3 = YL6; if (LL == 50) YLL3A = YL6A; 
						if (LL == 50) XLL4 = XL4;if (LL == 50) YLL4 = YL4; 
						if (LL == 50) YLL5 = YL5;if (LL == 50) XLL5 = XL5; 
						if (LL == 50) YLL6 = YL4;if (LL == 50) XLL6 = XL4; 
						if (LL == 50) YLL7 = YL6;if (LL == 50) XLL7 = XL6; 
						if (LL == 50) XLL8 = XL5;if (LL == 50) YLL8 = YL5; 
						if (LL == 50) XLL9 = XL6;if (LL == 50) YLL9 = YL6;  
					   }
// неизвестная группа линий - ввести заново
						else
						{
							// Any LL outside 2-50 prints the old value and reads a new one.
							jv = new object[3]; 
							jv[0] = LL;
							jv[1] = " старая группа линий =";
							jv[2] = LL;
							PABCSystem.PABCSystem.writeln(jv);
							PABCSystem.PABCSystem.writeln("рисовать группы линий: 2-48");
							PABCSystem.PABCSystem.read(ref LL);
							PABCSystem.PABCSystem.readln();
							// Setting again and leaving the for loop restarts the pass, from the
							// radius fitting on, with the new LL. A value that is still unknown
							// asks again.
							again = true;
							break;
						}
						// Chord of the first traced joint from step N to N + 1, in the pen's
						// current colour.
						GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),
PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A));
				// For groups that do not set XLL2, both ends stay 0, so this red call lands on the
				// corner point (0, 0).
				GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL2),PABCSystem.PABCSystem.Round(YLL2),
				PABCSystem.PABCSystem.Round(XLL2A),PABCSystem.PABCSystem.Round(YLL2A),Color.Red);
						// Chord of the third traced joint, used only by LL 45-50.
						GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL3),PABCSystem.PABCSystem.Round(YLL3),PABCSystem.PABCSystem.Round(XLL3A),PABCSystem.PABCSystem.Round(YLL3A),Color.Green);
						// Blue line between two joints at the same step: it crosses between the
						// curves rather than running along one.
						GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL4),PABCSystem.PABCSystem.Round(YLL4),
						PABCSystem.PABCSystem.Round(XLL5),PABCSystem.PABCSystem.Round(YLL5),Color.Blue);
						// The orange and sky-blue lines close the triangle between the three
						// joints of LL 45-50.
						GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL6),PABCSystem.PABCSystem.Round(YLL6),PABCSystem.PABCSystem.Round(XLL7),PABCSystem.PABCSystem.Round(YLL7),Color.Orange);
						// For groups below 45 the ends of this line and the orange one stay at (0,
						// 0).
						GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL8),PABCSystem.PABCSystem.Round(YLL8),PABCSystem.PABCSystem.Round(XLL9),PABCSystem.PABCSystem.Round(YLL9),Color.LightSkyBlue);
								
						XL1 = XL1A; YL1 = YL1A; XL2 = XL2A; YL2 = YL2A; XL3 = XL3A; YL3 = YL3A; XL4 = XL4A; YL4 = YL4A;
						XL5 = XL5A; YL5 = YL5A;	XL6 = XL6A; YL6 = YL6A;	XL7 = XL7A; YL7 = YL7A;XL8 = XL8A; YL8 = YL8A; 
						XL9 = XL9A; YL9 = YL9A;	XL10 = XL10A; YL10 = YL10A;
					} 
				}
				// After a full drawing pass, the parameters are rounded and kept as text, so a
				// later code 1 save records the values behind this picture.
				TDZ1 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ1));
				TDZ2 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ2));
				TDZ3 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ3));
				TDZ4 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ4));
				TDZ5 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ5));
				TDZ6 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ6));
				TDZ7 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ7));
				TDZ8 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ8));
				TDZ9 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ9));
				TDZ10 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ10));
				TR1 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R1));
				TR2 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R2));
				TR3 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R3));
				TR4 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R4));
				TR5 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R5));
				TR6 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R6));
				TR7 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R7));
				TR8 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R8));
				TR9 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R9));
				TR10 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R10));
				TP1 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P1));
				TP2 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P2));
				TP3 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P3));
				TP4 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P4));
				TP5 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P5));
				TP6 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P6));
				TP7 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P7));
				TP8 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P8));
				TP9 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P9));
				TP10 =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P10));
				// TLL is the LL that the save record's group line reports.
				TLL =  PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(LL));
			}	
		}
	}
}
