/*
 * Scatters 2D tree and grass sprites over a rectangular world area and shows them only near a
 * camera. Random points are tested against the alpha of position-map textures. Awake checks the
 * inspector settings, keeps the template children of the chosen season, destroys the rest and
 * computes the map ranges. Start then fills fixed-size arrays of positions, scales and template
 * indices without creating any objects. Update walks those arrays every frame: it instantiates a
 * copy when the camera comes within view distance, destroys it when the camera moves away, and
 * turns trees to the camera's yaw. Start depends on the ranges, map sizes and terrain data that
 * Awake sets.
 */
using UnityEngine;

public class PlantCreationSystem : MonoBehaviour
{
    /// <summary>
    /// When true, tree heights come from the terrain's interpolated height and grass is switched
    /// off in Awake; when false, every plant sits at ground_y_pos.
    /// </summary>
    public bool using_terrain_engine = true;
	/// <summary>
	/// Only the alpha channel is read: a tree may stand where the sampled pixel's alpha is at least
	/// 0.5.
	/// </summary>
	public Texture2D tree_position_map;	
	/// <summary>
	/// Grass may stand where the sampled pixel's alpha is anything but exactly zero.
	/// </summary>
	public Texture2D grass_position_map;	
	/// <summary>
	/// Number of tree slots generated in Start and checked in Update every frame; Awake sets it to
	/// 1 when trees are disabled.
	/// </summary>
	public int MAX_2D_TREES=100;
	public float tree_view_distance = 300.00f;
	public int MAX_2D_GRASS=100;
	public float grass_view_distance = 120.00f;
	/// <summary>
	/// Uniform scale for every tree unless trees_random_scale is on, in which case the min and max
	/// below are used instead.
	/// </summary>
	public float trees_scale=2.00f;
	public float grass_scale=4.00f;
	public float trees_scale_min=0.8f;
	public float trees_scale_max=3.00f;
	
	public enum MAP_ORIENTATION{TOP_VIEW,BOTTOM_VIEW};
	/// <summary>
	/// Selects how map pixels relate to the world axes; the sampling in Start handles each
	/// orientation separately.
	/// </summary>
	public MAP_ORIENTATION map_orientation= MAP_ORIENTATION.TOP_VIEW;
	public Terrain terrain;
	
	/// <summary>
	/// World-space bounds of the area the position maps cover. Awake treats all four at zero as
	/// unset and rejects it.
	/// </summary>
	public float MAP_X_LEFT;
	public float MAP_X_RIGHT;
	public float MAP_Z_TOP;
	public float MAP_Z_BOTTOM;
    /// <summary>
    /// Height of every plant when the terrain is not used; grass always uses it.
    /// </summary>
    public float ground_y_pos;

    public bool generate_trees;
	public enum TREE_TYPE{SUMMER_TREES,WINTER_TREES};
	public TREE_TYPE tree_type= TREE_TYPE.SUMMER_TREES;
	public bool generate_grass;

    public GameObject viewport_camera;
    public bool show_warnings=true;

    public Texture2D editor_image;
    public bool trees_random_scale = false;

    private TerrainData terrain_data;

	/// <summary>
	/// World width and depth of the map area, computed in Awake; random sample offsets fall in [0,
	/// XRANGE] and [0, ZRANGE].
	/// </summary>
	private float XRANGE;
	private float ZRANGE;

    /// <summary>
    /// Templates indexed by a tree's variation (0–15) and a grass type (0–4); Update instantiates
    /// copies from these.
    /// </summary>
    private GameObject[] tree_list;
    private GameObject[] grass_list;

    private GameObject summertree_2d_0001;
    private GameObject summertree_2d_0002;
    private GameObject summertree_2d_0003;
    private GameObject summertree_2d_0004;
    private GameObject summertree_2d_0005;
    private GameObject summertree_2d_0006;
    private GameObject summertree_2d_0007;
    private GameObject summertree_2d_0008;

    private GameObject wintertree_2d_0001;
    private GameObject wintertree_2d_0002;
    private GameObject wintertree_2d_0003;
    private GameObject wintertree_2d_0004;
    private GameObject wintertree_2d_0005;
    private GameObject wintertree_2d_0006;
    private GameObject wintertree_2d_0007;
    private GameObject wintertree_2d_0008;
    private GameObject wintertree_2d_0009;
    private GameObject wintertree_2d_0010;
    private GameObject wintertree_2d_0011;
    private GameObject wintertree_2d_0012;
    private GameObject wintertree_2d_0013;
    private GameObject wintertree_2d_0014;
    private GameObject wintertree_2d_0015;
    private GameObject wintertree_2d_0016;

    /// <summary>
    /// Parallel arrays with one slot per tree: world position, scale, template index and the
    /// spawned copy, which is null while out of view.
    /// </summary>
    private Vector3[] tree_pos;
	private Vector3[] tree_scale;
	private GameObject[] tree_obj;
	private int[] tree_variation;

    /// <summary>
    /// Parallel arrays with one slot per grass patch, laid out like the tree arrays; all patches
    /// share grass_size.
    /// </summary>
    private Vector3[] grass_pos;
    private GameObject[] grass_obj;
    private int[] grass_type;
    private Vector3 grass_size;

    /// <summary>
    /// Cached texture sizes, used to turn a sample offset into pixel coordinates.
    /// </summary>
    private int tree_position_map_width;
    private int tree_position_map_height;
    private int grass_position_map_width ;
    private int grass_position_map_height;

    void Awake()
    {
        // Each fatal check logs an error, destroys this object and returns before any other setup.
        if (tree_position_map == null && generate_trees == true)
        {
            Debug.LogError("Plant Creation System: Missing tree_position_map. Please add the map in the inspector. Script will be terminated.");
            Destroy(gameObject);
            return;
        }

        if (grass_position_map == null && generate_grass == true)
        {
            Debug.LogError("Plant Creation System: Missing grass_position_map. Please add the map in the inspector. Script will be terminated.");
            Destroy(gameObject);
            return;
        }

        if (MAP_X_LEFT == 0.00f && MAP_X_RIGHT == 0.00f && MAP_Z_TOP == 0.00f && MAP_Z_BOTTOM == 0.00f)
        {
            Debug.LogError("Plant Creation System: Missing scales for Plant_position_map. Please add the values in the inspector. Script will be terminated.");
            Destroy(gameObject);
            return;
        }

        if (viewport_camera == null)
        {
            Debug.LogError("Plant Creation System: Missing Viewport_position_object. Object is needed for view-distance calculation. Please add the object in the inspector. Script will be terminated.");
            Destroy(gameObject);
            return;
        }

        if (terrain == null && using_terrain_engine == true)
        {
            Debug.LogError("Plant Creation System: You are running the script in terrain-mode but the reference-terrain has not been defined. Please add the terrain in the inspector. Script will be terminated.");
            Destroy(gameObject);
            return;
        }

        // These corrections run only when show_warnings is on. With it off, a zero count or view
        // distance leaves the type enabled, and no copies of it are ever spawned.
        if (show_warnings == true)
        {
            if (MAX_2D_TREES == 0 && generate_trees == true)
            {
                Debug.LogWarning("Plant Creation System: Trees are enabled, but max_trees is set to 0. Tree creation will be deactivated.");
                generate_trees = false;
            }

            if (MAX_2D_GRASS == 0 && generate_grass == true)
            {
                Debug.LogWarning("Plant Creation System: Grass is enabled, but max_grass is set to 0. Grass creation will be deactivated.");
                generate_grass = false;
            }

            if (tree_view_distance == 0.00f && generate_trees == true)
            {
                Debug.LogWarning("Plant Creation System: Tree view distance is set to 0. Trees will never been drawn. Change the distance in the inspector");
                generate_trees = false;
            }

            if (grass_view_distance == 0.00f && generate_grass == true)
            {
                Debug.LogWarning("Plant Creation System: Grass view distance is set to 0. Grass will never been drawn. Change the distance in the inspector");
                generate_grass = false;
            }

            if (generate_trees == false && generate_grass == false)
            {
                Debug.LogWarning("Plant Creation System: Trees and grass are disabled. Script is unused.");
            }

            // Only warns here; grass is actually switched off once the templates have been found.
            if (generate_grass == true && using_terrain_engine == true)
            {
                Debug.LogWarning("Plant Creation System: Grass creation is not allowed when using the Unity-Terrain. Grass will be disabled");
            }
        }

        // Sixteen tree slots match the 0–15 range of tree_variation, and five grass slots match
        // the 0–4 range of grass_type.
        tree_list = new GameObject[16];
        grass_list = new GameObject[5];

        // Each template must exist as a direct child with exactly this name; otherwise
        // Transform.Find returns null and reading .gameObject throws.
        summertree_2d_0001 = transform.Find("tree_2d_0001").gameObject;
        summertree_2d_0002 = transform.Find("tree_2d_0002").gameObject;
        summertree_2d_0003 = transform.Find("tree_2d_0003").gameObject;
        summertree_2d_0004 = transform.Find("tree_2d_0004").gameObject;
        summertree_2d_0005 = transform.Find("tree_2d_0005").gameObject;
        summertree_2d_0006 = transform.Find("tree_2d_0006").gameObject;
        summertree_2d_0007 = transform.Find("tree_2d_0007").gameObject;
        summertree_2d_0008 = transform.Find("tree_2d_0008").gameObject;

        wintertree_2d_0001 = transform.Find("wintertree_2d_0001").gameObject;
        wintertree_2d_0002 = transform.Find("wintertree_2d_0002").gameObject;
        wintertree_2d_0003 = transform.Find("wintertree_2d_0003").gameObject;
        wintertree_2d_0004 = transform.Find("wintertree_2d_0004").gameObject;
        wintertree_2d_0005 = transform.Find("wintertree_2d_0005").gameObject;
        wintertree_2d_0006 = transform.Find("wintertree_2d_0006").gameObject;
        wintertree_2d_0007 = transform.Find("wintertree_2d_0007").gameObject;
        wintertree_2d_0008 = transform.Find("wintertree_2d_0008").gameObject;
        wintertree_2d_0009 = transform.Find("wintertree_2d_0009").gameObject;
        wintertree_2d_0010 = transform.Find("wintertree_2d_0010").gameObject;
        wintertree_2d_0011 = transform.Find("wintertree_2d_0011").gameObject;
        wintertree_2d_0012 = transform.Find("wintertree_2d_0012").gameObject;
        wintertree_2d_0013 = transform.Find("wintertree_2d_0013").gameObject;
        wintertree_2d_0014 = transform.Find("wintertree_2d_0014").gameObject;
        wintertree_2d_0015 = transform.Find("wintertree_2d_0015").gameObject;
        wintertree_2d_0016 = transform.Find("wintertree_2d_0016").gameObject;

        grass_list[0] = transform.Find("grass_2d_0001").gameObject;
        grass_list[1] = transform.Find("grass_2d_0001").gameObject;
        grass_list[2] = transform.Find("grass_2d_0001").gameObject;
        grass_list[3] = transform.Find("grass_2d_0001").gameObject;
        grass_list[4] = transform.Find("grass_2d_0001").gameObject;

		// Templates of the unused season are destroyed; the kept ones stay as children and serve
		// as sources for Instantiate in Update.
		if (generate_trees==false)
		{
			destroy_summer_trees();
			destroy_winter_trees();
			
		} else if (tree_type==TREE_TYPE.SUMMER_TREES)
		{
			tree_list[0]=summertree_2d_0001;
			tree_list[1]=summertree_2d_0002;
			tree_list[2]=summertree_2d_0003;
			tree_list[3]=summertree_2d_0004;
			tree_list[4]=summertree_2d_0005;
			tree_list[5]=summertree_2d_0006;
			tree_list[6]=summertree_2d_0007;
			tree_list[7]=summertree_2d_0008;
			tree_list[8]=summertree_2d_0001;
			tree_list[9]=summertree_2d_0002;
			tree_list[10]=summertree_2d_0003;
			tree_list[11]=summertree_2d_0004;
			tree_list[12]=summertree_2d_0005;
			tree_list[13]=summertree_2d_0006;
			tree_list[14]=summertree_2d_0007;
			tree_list[15]=summertree_2d_0008;
		
			destroy_winter_trees();
		} else
		{
			tree_list[0]=wintertree_2d_0001;
			tree_list[1]=wintertree_2d_0002;
			tree_list[2]=wintertree_2d_0003;
			tree_list[3]=wintertree_2d_0004;
			tree_list[4]=wintertree_2d_0005;
			tree_list[5]=wintertree_2d_0006;
			tree_list[6]=wintertree_2d_0007;
			tree_list[7]=wintertree_2d_0008;
			tree_list[8]=wintertree_2d_0009;
			tree_list[9]=wintertree_2d_0010;
			tree_list[10]=wintertree_2d_0011;
			tree_list[11]=wintertree_2d_0012;
			tree_list[12]=wintertree_2d_0013;
			tree_list[13]=wintertree_2d_0014;
			tree_list[14]=wintertree_2d_0015;
			tree_list[15]=wintertree_2d_0016;
		
			destroy_summer_trees();
		}
		
		// Grass is forced off whenever the terrain is used, and its templates are destroyed;
		// setting the flag here also makes Start and Update skip grass.
		if (generate_grass==false || using_terrain_engine == true)
		{
			generate_grass=false;
			Destroy(grass_list[0]);
			Destroy(grass_list[1]);
			Destroy(grass_list[2]);
			Destroy(grass_list[3]);
			Destroy(grass_list[4]);
		}
		
		//CALCULATE RANGES
		//________________________________________
		if (map_orientation== MAP_ORIENTATION.BOTTOM_VIEW)
		{
			XRANGE=-MAP_X_LEFT+MAP_X_RIGHT;
			ZRANGE=MAP_Z_TOP-MAP_Z_BOTTOM;
		
		} else
		{
			XRANGE=MAP_X_RIGHT-MAP_X_LEFT;
			ZRANGE=MAP_Z_TOP-MAP_Z_BOTTOM;
		}
		
		// Sizes are read only for maps that are set; a missing map passes Awake only when its
		// plant type is disabled.
		if (tree_position_map != null)
		{
			tree_position_map_width= tree_position_map.width;
			tree_position_map_height= tree_position_map.height;
		}
		
		if (grass_position_map != null)
		{
			grass_position_map_width= grass_position_map.width;
			grass_position_map_height= grass_position_map.height;
		}
		grass_size=new Vector3 (grass_scale,grass_scale,grass_scale);
		
		//GENERATE DEFAULT VALUES IF TREES/GRASS IS DISABLED
		//_________________________________________________	
		if (generate_trees==false)
		{
			MAX_2D_TREES=1;
		}
		
		if (generate_grass==false)
		{
			MAX_2D_GRASS=1;
		}
        if (using_terrain_engine == true)
        {
            terrain_data = terrain.terrainData;
        }
        //________________________________________
    }

    private void destroy_summer_trees()
    {
        Destroy(summertree_2d_0001);
        Destroy(summertree_2d_0002);
        Destroy(summertree_2d_0003);
        Destroy(summertree_2d_0004);
        Destroy(summertree_2d_0005);
        Destroy(summertree_2d_0006);
        Destroy(summertree_2d_0007);
        Destroy(summertree_2d_0008);
    }

    private void destroy_winter_trees()
    {
        Destroy(wintertree_2d_0001);
        Destroy(wintertree_2d_0002);
        Destroy(wintertree_2d_0003);
        Destroy(wintertree_2d_0004);
        Destroy(wintertree_2d_0005);
        Destroy(wintertree_2d_0006);
        Destroy(wintertree_2d_0007);
        Destroy(wintertree_2d_0008);

        Destroy(wintertree_2d_0009);
        Destroy(wintertree_2d_0010);
        Destroy(wintertree_2d_0011);
        Destroy(wintertree_2d_0012);
        Destroy(wintertree_2d_0013);
        Destroy(wintertree_2d_0014);
        Destroy(wintertree_2d_0015);
        Destroy(wintertree_2d_0016);
    }

    /// <summary>
    /// Generates every plant position once by rejection sampling: random offsets inside the map
    /// area are kept only where the position map's alpha allows a plant. No objects are created
    /// here; Update spawns them on demand.
    /// </summary>
    void Start()
    {
		float 		temp_y;
        float       scale;
		
		int tree_cnt=0;
	
		int grass_cnt=0;
	
		// INITIALISING THE ARRAYS NEEDED FOR TREE-CREATION
		//_________________________________________________
		tree_obj = new GameObject[MAX_2D_TREES];
		tree_pos = new Vector3[MAX_2D_TREES];
		tree_scale = new Vector3 [MAX_2D_TREES];
		tree_variation=new int [MAX_2D_TREES];
		
		float temp_x;
		float temp_z;
		if (generate_trees==true)
		{
		// Keeps sampling random points until enough land on pixels at least half opaque, so soft or
		// compressed alpha still counts; a map with no such pixel makes this loop never end.
		while (tree_cnt<MAX_2D_TREES)
		{			
			temp_x=Random.value * XRANGE;
			temp_z=Random.value * ZRANGE;
						
			// Turns the offset into a pixel: with XRANGE 200, width 512 and temp_x 50,
			// current_map_x is (int)(0.25 × 512) = 128.
			int current_map_x = (int) (temp_x / XRANGE * tree_position_map_width); 
			int current_map_y = (int) (temp_z / ZRANGE  * tree_position_map_height);

            if (map_orientation == MAP_ORIENTATION.BOTTOM_VIEW)
            {
                // Bottom view mirrors both axes by reading pixel (width − x, height − y); the
                // world position below grows from MAP_X_LEFT and MAP_Z_BOTTOM.
                if (tree_position_map.GetPixel(tree_position_map_width - current_map_x, tree_position_map_height - current_map_y).a >= 0.50f)
                {
                    if (trees_random_scale == true)
                    {
                        // Uniform scale between the bounds: with min 0.8, max 3 and a random value
                        // of 0.5, the scale is 1.9.
                        scale = Random.value * (trees_scale_max - trees_scale_min) + trees_scale_min;
                    }else
                    {
                        scale = trees_scale;
                    }
                    tree_scale[tree_cnt] = new Vector3(scale, scale, scale);

                    // Yields 0–15: a random value of 0.37 gives 37 % 16 = 5, and a value of
                    // exactly 1 gives 100 % 16 = 4, so the index stays in range.
                    tree_variation[tree_cnt] = (int)(Random.value * 100 % 16);

                    if (using_terrain_engine == false)
                    {
                        temp_y = ground_y_pos;
                    }
                    else
                    {
                        // The terrain is sampled in normalised coordinates where the tree will
                        // stand, and the tree is set 0.2 lower than that height.
                        temp_y = terrain_data.GetInterpolatedHeight(temp_x / XRANGE, temp_z / ZRANGE) - 0.2f;
                    }

                    temp_x = temp_x + MAP_X_LEFT;
                    temp_z = temp_z + MAP_Z_BOTTOM;

                    tree_pos[tree_cnt] = new Vector3(temp_x, temp_y, temp_z);

                    // Null marks the slot as not spawned; Update creates the copy when the camera
                    // comes close.
                    tree_obj[tree_cnt]=null;

                    tree_cnt++;
                }
            }
            else if (tree_position_map.GetPixel(current_map_x, tree_position_map_height - current_map_y).a >= 0.50f)
            {

                if (trees_random_scale == true)
                {
                    scale = Random.value * (trees_scale_max - trees_scale_min) + trees_scale_min;
                }else
                {
                    scale = trees_scale;
                }
                tree_scale[tree_cnt] = new Vector3(scale, scale, scale);

                tree_variation[tree_cnt] = (int)(Random.value * 100 % 16);

                if (using_terrain_engine == false)
                {
                    temp_y = ground_y_pos;
                }
                else
                {
                    // The terrain's v coordinate is flipped to match the world z set below. With
                    // ZRANGE 200, MAP_Z_TOP 100 and temp_z 50, the tree lands at z 50 and the
                    // terrain is sampled at v 0.75, which is 150 of 200 above MAP_Z_BOTTOM (−100).
                    // This relies on the terrain spanning the map bounds.
                    temp_y = terrain_data.GetInterpolatedHeight(temp_x / XRANGE, 1.00f - temp_z / ZRANGE) - 0.2f;
                }

                temp_x = temp_x + MAP_X_LEFT;
                temp_z = MAP_Z_TOP - temp_z;

                tree_pos[tree_cnt] = new Vector3(temp_x, temp_y, temp_z);

                tree_obj[tree_cnt]=null;

                tree_cnt++;
            }
        }
		}
		
		// INITIALISING THE ARRAYS NEEDED FOR GRASS-CREATION
		//_________________________________________________		
		grass_obj = new GameObject[MAX_2D_GRASS];
		grass_pos = new Vector3[MAX_2D_GRASS];
		grass_type = new int[MAX_2D_GRASS];
		
		if (generate_grass==true)
		{
			// Grass takes any pixel with non-zero alpha, unlike trees, which need half alpha. The
			// loop still never ends if the map has no such pixel.
			while (grass_cnt<MAX_2D_GRASS)
			{			
				temp_x=Random.value * XRANGE;
				temp_z=Random.value * ZRANGE;
	
				int current_map_x = (int) (temp_x / XRANGE * grass_position_map_width); 
				int current_map_y = (int) (temp_z / ZRANGE  * grass_position_map_height);
	
		        if (map_orientation== MAP_ORIENTATION.BOTTOM_VIEW)
			    {
					
                    // Uses the same mirrored pixel lookup and world placement as the bottom-view
                    // trees.
                    if (grass_position_map.GetPixel( grass_position_map_width - current_map_x,grass_position_map_height - current_map_y).a != 0.00f)
		            {
                	
                        // Yields 0–4 to index grass_list; a random value of 0.37 gives 37 % 5 = 2.
                        grass_type[grass_cnt] =	(int)(Random.value*100 % 5 );

                        temp_x=temp_x+ MAP_X_LEFT;
                        temp_z=temp_z+ MAP_Z_BOTTOM ;

                        // Grass always sits at ground_y_pos, because grass is disabled whenever
                        // the terrain is used.
                        grass_pos[grass_cnt]=new Vector3(temp_x,ground_y_pos,temp_z);

                        grass_obj[grass_cnt]=null;

                        grass_cnt++;
                    }
				}else
				{
					if (grass_position_map.GetPixel(current_map_x, grass_position_map_height-current_map_y).a != 0.00f)
		            {
                	    grass_type[grass_cnt] =	(int)(Random.value*100 % 5 );

                        temp_x=temp_x+ MAP_X_LEFT;
                        temp_z= MAP_Z_TOP-temp_z;

                        grass_pos[grass_cnt]=new Vector3(temp_x,ground_y_pos,temp_z);

                        grass_obj[grass_cnt]=null;

                        grass_cnt++;
                    }
                }
			}
		}
	}

    /// <summary>
    /// Streams plants in and out around the camera by checking every stored position each frame, so
    /// the per-frame cost grows with MAX_2D_TREES plus MAX_2D_GRASS.
    /// </summary>
    void Update()
    {
        Vector3 vp_position = viewport_camera.transform.position;

        float tree_dist;
        float grass_dist;

        int i;

        // Only the camera's yaw is used, so trees turn about the vertical axis to face the
        // camera's heading but never tilt.
        float camera_yaw = viewport_camera.transform.rotation.eulerAngles.y;

        if (generate_trees == true)
        {
            for (i = 0; i < MAX_2D_TREES; i++)				// TREES
            {
                // Distance is measured in 3D from the camera to the plant's base, so the camera's
                // height counts toward the view distance.
                tree_dist = Vector3.Distance(vp_position, tree_pos[i]);

                if (tree_dist < tree_view_distance)
                {
                    if (tree_obj[i] == null)
                    {
                        // The copy is parented to this object, so destroying this object also
                        // removes every spawned plant.
                        tree_obj[i] = (GameObject)Instantiate(tree_list[tree_variation[i]]);
                        tree_obj[i].transform.parent = gameObject.transform;
                        tree_obj[i].transform.position = tree_pos[i];
                        tree_obj[i].transform.localScale = tree_scale[i];
                    }
                }
                else
                {
                    // Out of range, the copy is destroyed and the slot cleared; on return, a fresh
                    // copy is made from the same stored position, scale and template.
                    if (tree_obj[i] != null)
                    {
                        Destroy(tree_obj[i]);
                        tree_obj[i] = null;
                    }
                }

                // Runs every frame for every visible tree, including one spawned just above.
                if (tree_obj[i] != null)
                {
                    tree_obj[i].transform.eulerAngles = new Vector3(0, camera_yaw, 0);
                }

            }
        }

        if (generate_grass == true)
		{
		
			for (i=0; i<MAX_2D_GRASS;i++)					// GRASS
			{
                grass_dist = Vector3.Distance(vp_position, grass_pos[i]);

                if (grass_dist < grass_view_distance)
                {
                    if (grass_obj[i] == null)
                    {
                        // Grass gets the shared grass_size and no rotation, unlike trees.
                        grass_obj[i] = (GameObject)Instantiate(grass_list[grass_type[i]]);
                        grass_obj[i].transform.parent = gameObject.transform;
                        grass_obj[i].transform.position = grass_pos[i];
                        grass_obj[i].transform.localScale = grass_size;

                    }
                }
                else
                {
                    if (grass_obj[i] != null)
                    {
                        Destroy(grass_obj[i]);
                        grass_obj[i] = null;
                    }
                }
            }
        }
    }
}
