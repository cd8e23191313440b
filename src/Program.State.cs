namespace k.n.o
{
	public partial class Program
	{
		// Screen height, sum of radii, window centre, shifted centre, grid density, centre shift,
		// menu code, ratio of option 221, line group and half-cycle step count.
		public static double EK, RR, XL, YL, YLN, D, DK, VVV, KK, LL, P;
		// Turns, radii, phases, absolute radii, steps per radian and phase offsets of the ten arms.
		public static double DZ1, DZ2, DZ3, DZ4, DZ5, DZ6, DZ7, DZ8, DZ9, DZ10;
		public static double R1, R2, R3, R4, R5, R6, R7, R8, R9, R10;
		public static double P1, P2, P3, P4, P5, P6, P7, P8, P9, P10;
		public static double RR1, RR2, RR3, RR4, RR5, RR6, RR7, RR8, RR9, RR10;
		public static double Z1, Z2, Z3, Z4, Z5, Z6, Z7, Z8, Z9, Z10;
		public static double F1, F2, F3, F4, F5, F6, F7, F8, F9, F10;
		// Joints at step N and N+1 (A), the points of the drawn line group, and the demo's joints.
		public static double XL1, XL2, XL3, XL4, XL5, XL6, XL7, XL8, XL9, XL10;
		public static double YL1, YL2, YL3, YL4, YL5, YL6, YL7, YL8, YL9, YL10;
		public static double XL1A, XL2A, XL3A, XL4A, XL5A, XL6A, XL7A, XL8A, XL9A, XL10A;
		public static double YL1A, YL2A, YL3A, YL4A, YL5A, YL6A, YL7A, YL8A, YL9A, YL10A;
		public static double XLL1, XLL2, XLL3, XLL4, XLL5, XLL6, XLL7, XLL8, XLL9;
		public static double YLL1, YLL2, YLL3, YLL4, YLL5, YLL6, YLL7, YLL8, YLL9;
		public static double XLL1A, XLL2A, XLL3A, YLL1A, YLL2A, YLL3A;
		public static double XR1, XR2, XR3, XR4, XR5, XR6, XR7, YR1, YR2, YR3, YR4, YR5, YR6, YR7;
		public static double XR1A, XR2A, XR3A, XR4A, XR5A, XR6A, XR7A, YR1A, YR2A, YR3A, YR4A, YR5A, YR6A, YR7A;
		// Pen width, delay per step, window position, last saved picture number and step.
		public static int H, S, WT, WL, Q, N;
		// Random choices and the signs they give to turns (W) and radii (WC).
		public static int EC1, EC2, EC3, EC4, EC5, EC6, EC7, EC8, EC9, EC10;
		public static int E1, E2, E3, E4, E5, E6, E7, E8, E9, E10;
		public static int W1, W2, W3, W4, W5, W6, W7, W8, W9, W10;
		public static int WC1, WC2, WC3, WC4, WC5, WC6, WC7, WC8, WC9, WC10;
		// Steps of one full cycle, and of the demo's trace.
		public static short K, KA;
		// Picture number and the text copies of the last drawn values that option 1 logs.
		public static string nomer, TLL;
		public static string TDZ1, TDZ2, TDZ3, TDZ4, TDZ5, TDZ6, TDZ7, TDZ8, TDZ9, TDZ10;
		public static string TR1, TR2, TR3, TR4, TR5, TR6, TR7, TR8, TR9, TR10;
		public static string TP1, TP2, TP3, TP4, TP5, TP6, TP7, TP8, TP9, TP10;
		// Print buffers of writeln.
		public static object[] ck, cn, cq, en, er, ev, ez, fd, fh, fm, fq, fv, fz, gd, gh, gl, gp, gu, gy,
			hc, hg, hk, ho, hs, hx, ib, ig, ik, ip, iu, iy, jc, jg, jv, lg, lm, ls, lv, ly, mb, me, mh, mk,
			mn, mq, mu, mx, na, nd, ng, nj, nn, nq, nt, nw, nz, oc, of, oi, ol, op, ot, ow, oz, pc, pf, pi,
			pl, po, pr, pu, px, qa, qd, qg, qj, qm, qp, qs, qv, qy, rb, re, rh, rk, rn;
		// The log file Rhythmics.txt.
		public static PABCSystem.Text F = new PABCSystem.Text();

		public static void Main()
		{
			rt();
		}
	}
}
