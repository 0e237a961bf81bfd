/*
 * Verifies that the image paths the program builds exist as keys in the compiled WPF resource
 * tables of the assemblies that hold them. Keys reads every entry name from an assembly's
 * .g.resources stream. AssertListsResolve calls, by reflection, each public method named
 * InitializeListOf..., fills a fresh list with it, and looks up each item's path after lowercasing
 * it and escaping its spaces. A second test checks fixed card, card-back, image and sound paths
 * directly.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    // The paths the code composes must be keys of the WPF resources (<Assembly>.g.resources, lowercased, escaped)
    // of the assembly its pack URI names.
    public class ResourceTests
    {
        static HashSet<string> Keys(string assemblyName)
        {
            var keys = new HashSet<string>();
            // Assembly.Load looks up the assembly by its simple name, so each named resource
            // assembly must be loadable from the test run's probing paths.
            using (var stream = Assembly.Load(assemblyName).GetManifestResourceStream(assemblyName + ".g.resources"))
            using (var reader = new ResourceReader(stream))
                foreach (DictionaryEntry entry in reader)
                    keys.Add((string)entry.Key);
            return keys;
        }

        static void AssertListsResolve(object lists, string assemblyName)
        {
            var keys = Keys(assemblyName);
            // Methods are matched by name prefix only, so every public method with this prefix
            // must take a single list argument, or Invoke throws.
            var methods = lists.GetType().GetMethods().Where(m => m.Name.StartsWith("InitializeListOf")).ToList();
            Assert.NotEmpty(methods);
            foreach (var method in methods)
            {
                var list = new ArrayList();
                method.Invoke(lists, new object[] { list });
                Assert.True(list.Count > 0, method.Name + " lists no image");
                foreach (object image in list)
                {
                    // AppGenericObject (GenericObject1 = path), or the path itself (InitializeListOfTestImages)
                    var path = (image is AppGenericObject generic ? generic.GenericObject1 : image).ToString();
                    // Example: "img/Framework/thunder bolt.png" becomes
                    // "img/framework/thunder%20bolt.png"; only spaces are escaped, so every other
                    // character must appear in the key as written.
                    Assert.True(keys.Contains(path.ToLowerInvariant().Replace(" ", "%20")), method.Name + ": " + path + " not in " + assemblyName);
                }
            }
        }

        [Fact]
        public void ClipArtListsResolveInTheirResourceAssemblies()
        {
            AssertListsResolve(new AppInitializeOperations2DWorld(), "ProjectResources2DWorld");
            AssertListsResolve(new AppInitializeOperations(), "ProjectResources");
        }

        [Fact]
        public void CardFacesBacksAndProgramImagesResolve()
        {
            var cards = Keys("ProjectResourcesPlayingCards");
            foreach (var path in new[] { "cards/deckart/bordered/bordered_c_10.png", "cards/deckartist/white/white_s_k.png",
                                         "cards/nicubunu/ornamental/ornamental_jk_r.png", "backs/back10.png" })
                Assert.Contains(path, cards);

            var program = Keys("ChristmasScratchpadStory");
            foreach (var path in new[] { "img/arrows.png", "img/ban4.png", "img/please_register.png", "sunet/chime_up.wav", "img/framework/info.png", "img/framework/thunder%20bolt.png", "img/framework/x.png", "img/framework/question.png" })
                Assert.Contains(path, program);
        }
    }
}
