using System;
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Assert = Xunit.Assert;
using Check = Peldevio.ApplicationFramework.Common.Utilities.Assertion.Assert;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>The rules of the design-time framework that 002's view models and editors rest on.</summary>
    public class DesignFrameworkRulesTests
    {
        [Fact]
        public void DelegateCommandConvertsItsParameterAndNotifiedCommandTellsItRan()
        {
            double received = 0;
            // String parameters are converted to double before both the predicate and the action
            // see them.
            var command = new DelegateCommand<double>(v => received = v, v => v >= 0);
            // "-1" converts to -1, which the predicate rejects.
            Assert.False(command.CanExecute("-1"));
            command.Execute("2.5");
            Assert.Equal(2.5, received);

            object executedWith = null;
            var notified = new ExecuteNotifiedCommand(() => { });
            notified.Executed += (s, e) => executedWith = e.Parameter;
            ((DelegateCommand)notified).Execute("x");
            Assert.Equal("x", executedWith);
        }

        [Fact]
        public void ObservableCallsItsHandlerOnlyOnChange()
        {
            var values = new List<bool>();
            // The handler is not called for the initial value, nor when the same value is set
            // again.
            var observable = new Observable<bool>(false, values.Add);
            observable.Value = false;
            observable.Value = true;
            Assert.Equal(new[] { true }, values);
        }

        [Fact]
        public void SortingOrdersNumbersInNamesAsNumbers()
        {
            var collection = new SortableObservableCollection<string> { "Tag10", "tag2", "Tag1", "Alarm" };
            // "tag2" sorting between "Tag1" and "Tag10" shows that digit runs compare as numbers,
            // whatever the letter case.
            collection.Sort(name => name, new AlphaNumericStringComparer());
            Assert.Equal(new[] { "Alarm", "Tag1", "tag2", "Tag10" }, collection.ToArray());
            // With equal numeric value, leading zeros sort after: "A02" comes after "A2". Null
            // sorts before any text.
            Assert.True(AlphaNumericStringComparer.Instance.Compare("A02", "A2") > 0);
            Assert.True(AlphaNumericStringComparer.Instance.Compare(null, "A") < 0);
        }

        [Fact]
        public void OwnedListTellsOfEachItemBeforeItGoes()
        {
            var list = new OwnedList<string>(null) { "a", "b", "c" };
            var removing = new List<string>();
            // The count recorded in the handler shows whether the item is still in the list when
            // the event fires.
            list.ItemRemoving += (s, e) => removing.Add(e.Object + ":" + list.Count);
            list.RemoveAt(1);
            list.Clear();
            // Clear reports every item before removing any, so both "a" and "c" see a count of 2.
            Assert.Equal(new[] { "b:3", "a:2", "c:2" }, removing.ToArray());
        }

        [Fact]
        public void FailedAssertionsThrowWithTheirMessage()
        {
            var e = Assert.Throws<AssertionException>(() => Check.IsNotNull(null, "service missing"));
            Assert.Equal("service missing", e.Message);
            // Empty text fails the check even when no message is given.
            Assert.Throws<AssertionException>(() => Check.IsNotNullOrEmpty("", null));
            Check.IsTrue(true, "never");
        }
    }
}
