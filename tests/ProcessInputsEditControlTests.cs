using MyVision.Forms.Pages;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Xunit;

namespace MyVision.Tests
{
    public class ProcessInputsEditControlTests
    {
        [Fact]
        public void MappingsReadBackAndNullEmptiesEveryGroup()
        {
            var control = new ProcessInputsEditControl();
            var inputs = new List<Tuple<string, string>> { Tuple.Create("Image", "grab"), Tuple.Create("Threshold", "128") };
            var outputs = new List<string> { "Region", "Area" };
            control.dicInputsMapping = new ConcurrentDictionary<string, List<Tuple<string, string>>> { ["grpInput2"] = inputs, ["grpInput7"] = inputs };
            control.dicOutputsMapping = new ConcurrentDictionary<string, List<string>> { ["grpOutput1"] = outputs, ["grpOutput10"] = outputs };
            for (int i = 1; i <= 10; i++)
            {
                Assert.Equal(i == 2 || i == 7 ? inputs : new List<Tuple<string, string>>(), control.dicInputsMapping[$"grpInput{i}"]);
                Assert.Equal(i == 1 || i == 10 ? outputs : new List<string>(), control.dicOutputsMapping[$"grpOutput{i}"]);
            }
            control.dicInputsMapping = null;
            control.dicOutputsMapping = null;
            Assert.All(control.dicInputsMapping.Values, Assert.Empty);
            Assert.All(control.dicOutputsMapping.Values, Assert.Empty);
            Assert.Equal(10, control.dicOutputsMapping.Count);
        }
    }
}
