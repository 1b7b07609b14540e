namespace LorreLia.Wpf.Preload
{
	/// <summary>
	/// Предзагрузчик сборок WPF. Создаёт по одному объекту из каждой подключаемой сборки, чтобы они были загружены заранее.
	/// </summary>
	public static class Preloader
	{
		/// <summary>
		/// Each constructor call forces the CLR to load the assembly that defines the type. The
		/// objects are discarded; only the load matters. Removing a line defers that assembly's
		/// load until first use.
		/// </summary>
		public static void Load()
		{
			// Загрузка стилей расширений WPF
			new Extensions.WpfStylesPreload();

			// Загрузка основных стилей WPF
			new Styles.WpfStylesPreload();

			// Загрузка сборки элементов управления WPF
			new Controls.Preload();

			// Загрузка общей сборки WPF
			new Common.Preload();

			// Загрузка сборки WpfControls
			new Ac.WpfControls.IntegerUpDown();

			// Загрузка TreeListViewControl
			new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

			// Загрузка HelpWindow
			new HelpWindow.ToolTipModlessWindow.HelpItem();

			// Загрузка Microsoft.Xaml.Behaviors
			new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
		}
	}
}
