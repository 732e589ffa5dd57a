using System;
using System.Collections.Generic;
using System.Linq;

namespace LanroNo {
	public class Pid {

		private double p;
		private double i;
		private double d;
		private double minimum;
		private double maximum;
		private double errsum;
		private double olderr;
		private DateTime timeOld;
		private double cvInteg;
		private List<GraphPoint> _ListRecentErr;
		private double _SecondsDeriv=5;

		///<summary>Parameters are in the current context.</summary>
		public void SetVariables(double p,double i,double d,double minimum,double maximum) {
			// errsum is not rescaled, so changing i changes the integral term at once.
			this.p=p;
			this.i=i;
			this.d=d;
			this.minimum = minimum;
			this.maximum = maximum;
		}

		///<summary>Returns the Pid Control Variable.  Make sure you enter the appropriate current context setPoint and processVariable.</summary>
		public double ComputeControlVariable(double setPoint,double processVariable){
			DateTime dtDateTimeNow=DateTime.Now;
			double err=setPoint-processVariable;				// Calculate the requested error
			if(_ListRecentErr==null){
				_ListRecentErr=new List<GraphPoint>();
			}
			_ListRecentErr.Add(new GraphPoint(	dtDateTimeNow,err));
			// Only the newest point that is at least _SecondsDeriv old is used by the derivative
			// term, so the points before it are dropped.
			while(_ListRecentErr.Count>1 && _ListRecentErr[1].TimePoint<=dtDateTimeNow.AddSeconds(-_SecondsDeriv)) {
				_ListRecentErr.RemoveAt(0);
			}
			errsum=err+errsum;					// Sum the error term for integral

			double cvProp=p*err;								// Calculate the proportional term
			double cvInteg=i*errsum;							// Calculate the integral state with appropriate anti-windup
			// The field keeps the value from before clamping, so GetCvInteg can differ from the
			// integral part of the returned cv.
			this.cvInteg=cvInteg;
			double cvDeriv=0;								//deriv holds the derivative term
			//Calculate the derivative term
			if(d>0) {
				for(int index=_ListRecentErr.Count-1;index>=0;index--) {
					if(_ListRecentErr[index].TimePoint>dtDateTimeNow.AddSeconds(-_SecondsDeriv))//If this time point is too recent to consider,
						continue;																															//then go to the next point (older one)
					// This uses the newest error that is at least _SecondsDeriv old. If there is
					// none yet, or the error is unchanged, cvDeriv stays 0. Example: d=1, error 2
					// now and 5 six seconds ago gives 1*(2-5)/6000*1000 = -0.5.
					if((err-_ListRecentErr[index].Yval)!=0 && (dtDateTimeNow-_ListRecentErr[index].TimePoint).TotalMilliseconds!=0) {											//found an old enough point to consider (the first one in the loop)
						cvDeriv=d*((err-_ListRecentErr[index].Yval)/((dtDateTimeNow-_ListRecentErr[index].TimePoint).TotalMilliseconds)*1000);
					}
					break;
				}
			}
			double cv=cvProp+cvInteg+cvDeriv;				// compute mV
			// Anti-windup recomputes errsum so that the integral term puts cv exactly at maximum.
			// Example: maximum 100, cvProp 80, cvDeriv 0 and i 0.5 give cvInteg 20 and errsum 40.
			if(cv>maximum) {							//Correct the integral component to prevent windup
				cvInteg=maximum-cvProp-cvDeriv;
				if(i==0) {
					errsum=0;			//We will also zero out the sum because the MV will never be below the max, so this error sum should be discarded from our memory
				} else {
					errsum=cvInteg/i;
				}
			}
			// This is tested against the unclamped cv, so minimum must not exceed maximum, or this
			// branch overrides the maximum clamp.
			if(cv<minimum) {
				cvInteg=minimum-cvProp-cvDeriv;
				if(i==0) {
					errsum=0;			//We will also zero out the sum because the MV will never be above the min, so this error sum should be discarded from our memory
				} else {
					errsum=cvInteg/i;
				}
			}
			cv=cvProp+cvInteg+cvDeriv;                 // recompute mV
			timeOld=dtDateTimeNow;                       // save t for later
			olderr=err;                           // and err, too
			return cv;                      // send mV to amplifier
		}//end ComputeControlVariable

		public double GetCvInteg() {
			return cvInteg;
		}

		public void Reinitialize() {
			errsum=0;
			olderr=0;
			timeOld=DateTime.Now;
		}

		///<summary>cv=control variable.  Manually sets the state of a pid loop.  This could help the loop more quickly find a setPoint again, and will prevent unstable oscillation.</summary>
		public void SetControlVariable(double cv,double setPoint,double processVariable) {
			if(cv>maximum) {
				cv=maximum;
			}
			if(cv<minimum) {
				cv=minimum;
			}
			DateTime dtDateTimeNow=DateTime.Now;

			double err=setPoint-processVariable;				// Calculate the requested error
			errsum=err+errsum;					// Sum the error term for integral

			double cvProp=p*err;								// Calculate the proportional term
			double cvInteg=i*errsum;							// Calculate the integral state with appropriate anti-windup
			double cvDeriv=0;								//deriv holds the derivative term
			//Calculate the derivative term.  Skip it.
			//First we need to change cv to match all the calculated control variables.  Find out new cvInteg.
			cvInteg=cv-cvProp-cvDeriv;                 // recompute mV
			if(i==0) {
				errsum=0;
			} else {
				errsum=cvInteg/i;
			}
			olderr=0;                           // and err, too
			timeOld=dtDateTimeNow;                       // save t for later
		}



	}
}//end namespace
