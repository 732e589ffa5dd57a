/*
 * Checks that a click flips IsLit before the Click handlers run when ShowLed is set, and leaves it
 * false when it is not.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace LanroNo.Tests {
	public class ButtonTests {
		private class TestButton:LanroNo.Button {
			public void DoClick() {
				OnClick(EventArgs.Empty);
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Click_FlipsIsLitBeforeHandlersOnlyWithShowLed(bool showLed) {
			TestButton button=new TestButton();
			button.ShowLed=showLed;
			List<bool> listSeen=new List<bool>();
			button.Click+=(sender,e) => listSeen.Add(button.IsLit);
			button.DoClick();
			button.DoClick();
			// With ShowLed the two clicks see true and then false, so each click toggles the
			// light.
			Assert.Equal(new[] { showLed,false },listSeen);
		}
	}
}
