/*
 * Runs one tick of the main window and reads back its CSV data log. It expects the header line and
 * a single data row with as many comma-separated fields as the header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	public class DataLogTests {
		[Fact]
		public void MinuteOfReadings_WrittenAsRowUnderHeader() {
			using(ProgramHarness harness=new ProgramHarness()) {
				harness.Tick();
				string[] lines=File.ReadAllLines(harness.Get<string>("_FileOutputName"));
				Assert.Equal("Date,TimeOfDay,DateTime,Perfusate,Reservoir,Body,Pressure,PressureBackup,FlowTotal,FlowCarrier,FlowCPA,%CPA,FlowElapsed",lines[0]);
				Assert.Equal(2,lines.Length);
				Assert.Equal(lines[0].Split(',').Length,lines[1].Split(',').Length);
			}
		}
	}
}
