/*
 * Shows a MenuObject's Title as a styled label in its FontColor.
 */
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using ReactiveUI;
using Xamarin.Forms;

namespace MelvoZa.Templates
{
	public class LabelForReactive : ContentViewBase<MenuObject>
	{

		Label lbl;

		public LabelForReactive(Style lblStyle)
		{

			ViewModel = (MenuObject) BindingContext;

			lbl = new Label
			{
				Style = lblStyle
			};

			// Because this is set after the style, the size of 12 on phones and 16 elsewhere wins
			// over any FontSize in the style.
			lbl.FontSize = Device.Idiom == TargetIdiom.Phone ? 12 : 16;
			// Both bindings live only while the view is active.
			this.WhenActivated(
				disposables =>
				{
					this.OneWayBind(ViewModel, vm => vm.FontColor, x => x.lbl.TextColor)
						.DisposeWith(disposables);

					this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbl.Text)
						.DisposeWith(disposables);

				});

			Content = lbl;
		}

	}
}
