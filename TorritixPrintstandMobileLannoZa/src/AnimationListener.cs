/*
 * Adapts Android's animation listener interface to C# delegates. It is a Java-peer object whose
 * OnAnimationEnd invokes the action stored through SetOnEndAction; the start and repeat callbacks
 * do nothing.
 */
using System;
using Android.Runtime;
using Android.Views;
using static Android.Views.Animations.Animation;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Forwards only animation end to an action. Backed by a Java peer so the native side can
	/// call it.
	/// </summary>
	public class AnimationListener : Java.Lang.Object, IAnimationListener, IJavaObject, IDisposable
	{
		public Action<Android.Views.Animations.Animation> onEndAction;
		public Action<Android.Views.Animations.Animation> onStartAction;
		
		public AnimationListener()
		{
		}

		/// <summary>
		/// Returns the same instance so the listener can be built and passed in one expression. A
		/// null action turns end notifications into no-ops.
		/// </summary>
		public AnimationListener SetOnEndAction(Action<Android.Views.Animations.Animation> action)
		{
			this.onEndAction = action;
			return this;
		}


		public void OnAnimationEnd(Android.Views.Animations.Animation animation)
		{
			if (onEndAction != null)
			{
				onEndAction(animation);
			}
		}

		public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
		{}

		public void OnAnimationStart(Android.Views.Animations.Animation animation)
		{}

		public new void Dispose()
		{
			base.Dispose();
		}

		public new IntPtr Handle
		{
			get
			{
				return base.Handle;
			}
		}
	}
}
