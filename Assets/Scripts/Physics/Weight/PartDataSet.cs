/// <summary>
/// Holds car part meta-data for physics calculations.
/// </summary>
public class PartDataSet
{
    /// <summary>
    /// Indices into m_Properties. NUM_PROPERTIES is one past the last index (VIEWER_APPEAL = 9). A
    /// new property needs the next index and a higher NUM_PROPERTIES.
    /// </summary>
    public static readonly int POWER = 0;
    public static readonly int DRY_GRIP = 1;
    public static readonly int WET_GRIP = 2;
    public static readonly int ICE_GRIP = 3;
    public static readonly int DRAG = 4;
    public static readonly int BRAKES = 5;
    public static readonly int WEIGHT = 6;
    public static readonly int FRONT_WEIGHT = 7;
    public static readonly int BACK_WEIGHT = 8;
    public static readonly int VIEWER_APPEAL = 9;
    public static readonly int NUM_PROPERTIES = 10;

    private CarPartData.vehicleClasses m_VehicleClass;
    public CarPartData.carpartdata chassisData;
    public CarPartData.carpartdata engineData;
    public CarPartData.carpartdata gearboxData;
    public CarPartData.carpartdata tyresData;
    public CarPartData.carpartdata brakesData;
    public CarPartData.carpartdata sidesData;
    public CarPartData.carpartdata frontData;
    public CarPartData.carpartdata rearData;
    public CarPartData.carpartdata roofData;
    private int[] m_Properties;

    /// <summary>
    /// Copies the specified source PartDataSet into the specified dest PartDataSet.
    /// </summary>
    /// <param name="dest">The PartDataSet to copy data into.</param>
    /// <param name="src">The PartDataSet to copy data from.</param>
    public static void Copy(PartDataSet dest, PartDataSet src) { }

    /// <summary>
    /// Initialize this PartDataSet with a vehicle class and a part set.
    /// </summary>
    /// <param name="vehicleClass">The vehicle class.</param>
    /// <param name="partSet">The PartSet to get the meta data from.</param>
    public void Init(CarPartData.vehicleClasses vehicleClass, PartSet partSet) { }

    /// <summary>
    /// Modifies the specified part by the given level and recalculates the PartDataSet.
    /// </summary>
    /// <param name="partType">The type of part to modify.</param>
    /// <param name="partIndex">The upgrade level for the type of part to modify.</param>
    /// <param name="level">The level change to apply.</param>
    public void ModifyPart(CarPartData.carpartType partType, int partIndex, int level) { }

    /// <summary>
    /// Calculate the overall stats of the entire car based on the current values of the parts.
    /// </summary>
    public void CalcProperties() { }
}
