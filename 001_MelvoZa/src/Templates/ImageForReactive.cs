/*
 * Shows a MenuObject's icon in an SVG-capable cached image, optionally clipped to a circle, and
 * keeps its source in step with the view model's IconSource.
 */
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Subjects;
using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MelvoZa.Models;
using ReactiveUI;
using MelvoZa.Converters;
using Xamarin.Forms;
using Autofac;
using MelvoZa.Interfaces;
using System.Reactive.Disposables;

namespace MelvoZa.Templates
{
	public class ImageForReactive : ContentViewBase<MenuObject>
	{
		SvgCachedImage ffimg;

		SvgImageSourceConverterForReactive imgConverter;

		public ImageForReactive(bool circleImage=false)
		{

			// The resolved converter turns IconSource into an image source for the binding below.
			imgConverter = (SvgImageSourceConverterForReactive)App.Container.Resolve<ISvgImageSourceConverterForReactive>();

			ffimg = new SvgCachedImage
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Transformations = circleImage? new List<ITransformation>(){new FFImageLoading.Transformations.CircleTransformation()}:null,
			};

			// The binding is made on activation and disposed on deactivation, so a removed view
			// stops following its old MenuObject.
			this.WhenActivated(
				disposables =>
				{
					this.OneWayBind(ViewModel, vm => vm.IconSource, view => view.ffimg.Source, vmToViewConverterOverride: imgConverter)
						.DisposeWith(disposables);

				});

			Content = ffimg;
		}

	}
}
