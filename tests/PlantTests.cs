/*
 * Builds a plant creation system over a 100 x 100 map and checks the plants it creates after each
 * EngineLoop frame. The system is given template children and position textures. Tests read the
 * instantiated copies back from under the system's transform. One camera object is kept in a field
 * and reused by every system built in the same test, so tests move or turn it after calling
 * Plants. Error and warning cases are checked through the text the engine printed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class PlantTests : SceneTest
{
    /// <summary>
    /// Created on the first Plants call only, so a later Plants call in the same test keeps the
    /// camera's position and rotation.
    /// </summary>
    GameObject camera;

    // A plant system over a 100 x 100 map, with every template child that the scene holds.
    PlantCreationSystem Plants(bool trees = true, bool grass = false)
    {
        if (!camera)
            camera = new GameObject("camera");
        PlantCreationSystem plants = Make<PlantCreationSystem>("plants");
        // Adds 25 templates: eight summer trees, sixteen winter trees and one grass. For example,
        // i = 12 in the second range gives "wintertree_2d_0012".
        foreach (string child in Enumerable.Range(1, 8).Select(i => "tree_2d_000" + i)
            .Concat(Enumerable.Range(1, 16).Select(i => "wintertree_2d_" + i.ToString("0000"))).Concat(new[] { "grass_2d_0001" }))
            new GameObject(child).transform.parent = plants.transform;
        plants.using_terrain_engine = false;
        // Plants stand at this height when no terrain is used, as the y == 5 checks below expect.
        plants.ground_y_pos = 5;
        plants.MAP_X_RIGHT = 100;
        plants.MAP_Z_TOP = 100;
        plants.viewport_camera = camera;
        plants.generate_trees = trees;
        plants.generate_grass = grass;
        // The counts asserted below (10 trees, 6 grass, 16 in all) are these caps.
        plants.MAX_2D_TREES = 10;
        plants.MAX_2D_GRASS = 6;
        // Trees on the opaque left half of their map, grass on the half-transparent right half of its own.
        plants.tree_position_map = Map(0, 5, 1);
        plants.grass_position_map = Map(5, 10, 0.5f);
        return plants;
    }

    /// <summary>
    /// Only direct children whose names end in "(Clone)" count, so templates are excluded. An empty
    /// prefix matches every clone.
    /// </summary>
    static Transform[] Clones(PlantCreationSystem plants, string prefix)
    {
        return plants.transform.Cast<Transform>().Where(t => t.gameObject.name.StartsWith(prefix) && t.gameObject.name.EndsWith("(Clone)")).ToArray();
    }

    /// <summary>
    /// Paints columns from to to - 1 of a 10 x 10 texture, on every row, with black at the given
    /// alpha.
    /// </summary>
    static Texture2D Map(int from, int to, float alpha)
    {
        Texture2D map = new Texture2D(10, 10);
        for (int x = from; x < to; x++)
        {
            for (int y = 0; y < 10; y++)
                map.SetPixel(x, y, new Color(0, 0, 0, alpha));
        }
        return map;
    }

    [Fact]
    public async Task PlantsStandOnTheirMapsWhileTheCameraIsNearAndTreesFaceIt()
    {
        PlantCreationSystem plants = Plants(true, true);
        // The camera sits at the map centre and faces a yaw of 70 degrees, which each tree is
        // expected to copy.
        camera.transform.position = new Vector3(50, 0, 50);
        camera.transform.eulerAngles = new Vector3(0, 70, 0);
        EngineLoop.Frame(0.1f);

        Transform[] trees = Clones(plants, "tree_2d_");
        Transform[] grass = Clones(plants, "grass_2d_0001");
        Assert.Equal(10, trees.Length);
        Assert.Equal(6, grass.Length);
        foreach (Transform tree in trees)
        {
            Assert.True(tree.position.x < 50 && tree.position.y == 5 && tree.position.z >= 0 && tree.position.z <= 100);
            Assert.Equal(70, tree.eulerAngles.y, 3);
            Assert.Equal(new Vector3(2, 2, 2), tree.localScale);
        }
        Assert.All(grass, g => Assert.True(g.position.x >= 50 && g.position.y == 5));

        // Far from the map, every clone is expected to be removed.
        camera.transform.position = new Vector3(1000, 0, 1000);
        EngineLoop.Frame(0.1f);
        Assert.Empty(Clones(plants, ""));

        // Back at the centre, all 10 trees and 6 grass are expected to be made again.
        camera.transform.position = new Vector3(50, 0, 50);
        EngineLoop.Frame(0.1f);
        Assert.Equal(16, Clones(plants, "").Length);

        // A soft-painted tree map, short of full alpha, still gets all its trees.
        EngineLoop.Reset();
        // This Plants call reuses the camera, still at (50, 0, 50).
        plants = Plants();
        plants.tree_position_map = Map(0, 5, 0.9f);
        // Runs the frame on a worker with a 10 second limit, so a frame that never finishes
        // placing trees fails the test instead of hanging it.
        await Task.Run(() => EngineLoop.Frame(0.1f)).WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(10, Clones(plants, "tree_2d_").Length);
    }

    [Fact]
    public void MissingMapCameraTerrainOrBoundsEndTheSystem()
    {
        // Message i is expected for case i of the loop.
        string[] missing = { "Missing tree_position_map", "Missing grass_position_map", "Missing scales", "Missing Viewport", "reference-terrain has not been defined" };
        for (int i = 0; i < missing.Length; i++)
        {
            PlantCreationSystem plants = Plants(true, true);
            if (i == 0) plants.tree_position_map = null;
            if (i == 1) plants.grass_position_map = null;
            // Zero bounds are expected to report "Missing scales".
            if (i == 2) plants.MAP_X_RIGHT = plants.MAP_Z_TOP = 0;
            if (i == 3) plants.viewport_camera = null;
            // Turning on the terrain engine without setting a terrain gives the reference-terrain
            // error.
            if (i == 4) plants.using_terrain_engine = true;
            EngineLoop.Frame(0.1f);
            EngineLoop.Frame(0.1f);
            // Printed builds up over the loop, so only the text after the last "Error: " is
            // checked. Each case must print its own message.
            Assert.Contains(missing[i], Printed.Split("Error: ").Last());
            // Unity's == on a destroyed component reports null, so this checks that the system was
            // destroyed.
            Assert.True(plants == null);
        }
    }

    [Fact]
    public void ZeroCountsOrDistancesTurnTreesAndGrassOffWithAWarning()
    {
        PlantCreationSystem plants = Plants(true, true);
        plants.MAX_2D_TREES = 0;
        plants.grass_view_distance = 0;
        EngineLoop.Frame(0.1f);
        Assert.Contains("Warning: Plant Creation System: Trees are enabled, but max_trees is set to 0", Printed);
        Assert.Contains("Warning: Plant Creation System: Grass view distance is set to 0", Printed);
        Assert.Contains("Trees and grass are disabled", Printed);
        // With both kinds off, even the templates are expected to be gone.
        Assert.Empty(plants.transform.Cast<Transform>());

        EngineLoop.Reset();
        plants = Plants(true, false);
        plants.show_warnings = false;
        plants.tree_view_distance = 0;
        EngineLoop.Frame(0.1f);
        Assert.DoesNotContain("Tree view distance", Printed);
        // With warnings off no warning text is printed. Eight children remain, as many as the
        // summer tree templates Plants adds.
        Assert.Equal(8, plants.transform.Cast<Transform>().Count());
    }

    [Fact]
    public void WinterTreesComeFromTheWinterTemplates()
    {
        PlantCreationSystem plants = Plants();
        plants.tree_type = PlantCreationSystem.TREE_TYPE.WINTER_TREES;
        EngineLoop.Frame(0.1f);
        // Choosing winter trees removes the summer templates.
        Assert.Null(plants.transform.Find("tree_2d_0001"));
        Assert.Equal(10, Clones(plants, "wintertree_2d_").Length);
    }

    [Fact]
    public void OnATerrainTreesTakeItsHeightAndGrassIsOff()
    {
        PlantCreationSystem plants = Plants(true, true);
        plants.using_terrain_engine = true;
        plants.terrain = Make<Terrain>("terrain");
        plants.terrain.terrainData = new TerrainData { size = new Vector3(100, 40, 100) };
        // A flat heightmap at 0.5 of a 40-high terrain gives a height of 20. The trees are
        // expected 0.2 lower, at 19.8.
        plants.terrain.terrainData.SetHeights(0, 0, new float[,] { { 0.5f, 0.5f }, { 0.5f, 0.5f } });
        EngineLoop.Frame(0.1f);
        Assert.Contains("Warning: Plant Creation System: Grass creation is not allowed", Printed);
        Assert.Null(plants.transform.Find("grass_2d_0001"));
        // Grass is refused on a terrain: no template and no clones are left.
        Assert.Empty(Clones(plants, "grass_2d_"));
        Assert.All(Clones(plants, "tree_2d_"), t => Assert.Equal(19.8f, t.position.y, 3));
    }

    [Fact]
    public void BottomViewMirrorsTheMapInsideItsBounds()
    {
        PlantCreationSystem plants = Plants(true, true);
        plants.map_orientation = PlantCreationSystem.MAP_ORIENTATION.BOTTOM_VIEW;
        plants.MAP_X_LEFT = 10;
        // The bounds span x from 10 to 110, and the camera is placed at their centre.
        plants.MAP_X_RIGHT = 110;
        camera.transform.position = new Vector3(60, 0, 50);
        EngineLoop.Frame(0.1f);
        Transform[] trees = Clones(plants, "tree_2d_").ToArray();
        Transform[] grass = Clones(plants, "grass_2d_").ToArray();
        Assert.Equal(10, trees.Length);
        Assert.Equal(6, grass.Length);
        // Trees land on the right of the bounds and grass on the left, the reverse of the top
        // view.
        Assert.All(trees, t => Assert.InRange(t.position.x, 70f, 110f));
        Assert.All(grass, g => Assert.InRange(g.position.x, 10f, 70f));

        // On a terrain rising along z, each tree takes the height where it stands.
        EngineLoop.Reset();
        plants = Plants();
        plants.map_orientation = PlantCreationSystem.MAP_ORIENTATION.BOTTOM_VIEW;
        plants.using_terrain_engine = true;
        plants.terrain = Make<Terrain>("terrain");
        plants.terrain.terrainData = new TerrainData { size = new Vector3(100, 40, 100) };
        // Heightmap rows run along z, so the height rises from 0 at z = 0 to 40 at z = 100, which
        // is 0.4 per unit. With the same 0.2 offset, a tree at z = 50 should stand at 19.8.
        plants.terrain.terrainData.SetHeights(0, 0, new float[,] { { 0, 0 }, { 1, 1 } });
        EngineLoop.Frame(0.1f);
        Assert.Equal(10, Clones(plants, "tree_2d_").Length);
        Assert.All(Clones(plants, "tree_2d_"), t => Assert.Equal(0.4f * t.position.z - 0.2f, t.position.y, 2));
    }
}
