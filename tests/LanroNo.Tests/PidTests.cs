using System;
using System.Collections.Generic;
using System.Reflection;
using LanroNo;
using Xunit;

//WinForms controls under Mono are created on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace LanroNo.Tests {
	public class PidTests {
		[Fact]
		public void ComputeControlVariable_AddsProportionalAndSummedIntegral() {
			Pid pid=new Pid();
			pid.SetVariables(2,0.5,0,0,100);
			//error 4: 2*4 + 0.5*4
			Assert.Equal(10,pid.ComputeControlVariable(10,6));
			//errsum 8: 2*4 + 0.5*8
			Assert.Equal(12,pid.ComputeControlVariable(10,6));
		}

		///<summary>Output limits 0..10. The first call is clamped; the second shows the integral was recomputed (anti-windup), not left wound up.</summary>
		[Theory]
		//above max: integral set so cv=10 (errsum 0); next error 2 gives 0.5*2+0.5*2, wound up it would be clamped to 10
		[InlineData(0.5,0.5,20,0,10,2,0,2)]
		//below min: integral set so cv=0 (errsum 20); next error -2 gives -1+0.5*18, wound up it would be clamped to 0
		[InlineData(0.5,0.5,0,20,0,0,2,8)]
		//i=0: errsum zeroed instead of divided by 0, so the next output is plain p*error, not NaN
		[InlineData(2,0,20,0,10,2,0,4)]
		public void ComputeControlVariable_ClampsAndPreventsWindup(double p,double i,double sp1,double pv1,double cv1,double sp2,double pv2,double cv2) {
			Pid pid=new Pid();
			pid.SetVariables(p,i,0,0,10);
			Assert.Equal(cv1,pid.ComputeControlVariable(sp1,pv1));
			Assert.Equal(cv2,pid.ComputeControlVariable(sp2,pv2));
		}

		///<summary>Only the newest error at least 5 s old feeds the derivative term, so the older ones are dropped and a long run keeps a short list.</summary>
		[Fact]
		public void ComputeControlVariable_KeepsOnlyErrorsTheDerivativeUses() {
			Pid pid=new Pid();
			pid.SetVariables(0,0,1,-100,100);
			pid.ComputeControlVariable(5,0);
			List<GraphPoint> listErr=(List<GraphPoint>)typeof(Pid).GetField("_ListRecentErr",BindingFlags.Instance|BindingFlags.NonPublic).GetValue(pid);
			DateTime now=DateTime.Now;
			for(int i=0;i<1000;i++) {
				listErr.Insert(i,new GraphPoint(now.AddSeconds(-1005+i),5));//the last one 6 s old
			}
			//error 2 now and 5 six seconds ago: 1*(2-5)/6
			Assert.InRange(pid.ComputeControlVariable(2,0),-0.51,-0.49);
			Assert.Equal(3,listErr.Count);
		}

		///<summary>After seeding, the next output starts from the seed (clamped to 0..100) plus one integral step of the error, not from the old integral.</summary>
		[Theory]
		[InlineData(40,10,10,40)]
		[InlineData(150,10,10,100)]
		[InlineData(-20,10,10,0)]
		//error 4: proportional part is taken out of the seed, so 40 + 0.5*4
		[InlineData(40,10,6,42)]
		public void SetControlVariable_SeedsNextOutput(double cvSeed,double sp,double pv,double cvExpected) {
			Pid pid=new Pid();
			pid.SetVariables(2,0.5,0,0,100);
			pid.ComputeControlVariable(90,0);//wind up the integral first
			pid.SetControlVariable(cvSeed,sp,pv);
			Assert.Equal(cvExpected,pid.ComputeControlVariable(sp,pv));
		}
	}
}
