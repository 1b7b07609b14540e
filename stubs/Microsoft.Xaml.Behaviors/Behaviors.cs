// Stand-in for Microsoft.Xaml.Behaviors (XAML behaviors and triggers), which is not served here:
// triggers attached to an element that run their actions when the named event is raised.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerAction : DependencyObject
    {
        public abstract void Invoke(object parameter);
    }

    public abstract class TriggerBase : DependencyObject
    {
        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        protected virtual void OnAttached() { }

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
                action.Invoke(parameter);
        }
    }

    /// <summary>
    /// Runs its actions when the associated element raises the event named EventName.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; }

        protected override void OnAttached()
        {
            var eventInfo = AssociatedObject.GetType().GetEvent(EventName);
            var handler = new EventHandler<EventArgs>((s, e) => InvokeActions(e));
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, handler.Target, handler.Method));
        }
    }

    /// <summary>
    /// The triggers of an element; each is attached to it when added.
    /// </summary>
    public class TriggerCollection : Collection<TriggerBase>
    {
        private readonly DependencyObject _owner;

        public TriggerCollection(DependencyObject owner) => _owner = owner;

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(_owner);
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (!(obj.GetValue(TriggersProperty) is TriggerCollection triggers))
                obj.SetValue(TriggersProperty, triggers = new TriggerCollection(obj));
            return triggers;
        }
    }

    /// <summary>
    /// Adds behaviour to an element of type T once attached to it.
    /// </summary>
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
        public T AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }

        protected virtual void OnAttached() { }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Plays the sound file at Source.
    /// </summary>
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public override void Invoke(object parameter) => new System.Media.SoundPlayer(Source.LocalPath).Play();
    }
}
