using System;
using System.Windows;
using System.Windows.Controls;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.ComponentModel;
using FM6300Configurator.Common;
using System.Windows.Markup;
using System.CodeDom.Compiler;

namespace FM6300Configurator.Configuration.Bluetooth
{
	public class BlueToothApplication : Application, IComponentConnector
	{
		private bool _contentLoaded;

		/// <summary>
		/// InitializeComponent
		/// </summary>
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			this.StartupUri = new System.Uri("/FM6300Configurator.Configuration;component/bluetooth/bluetoothlink.xaml", System.UriKind.Relative);

			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/FM6300Configurator.Configuration;component/bluetooth/bluetoothapp.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			this._contentLoaded = true;
		}
	}
}
