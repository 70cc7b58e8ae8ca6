/// <summary>
/// Decodes a wall layout number as a sum of weights, 8 for west, 4 for south, 2 for east and 1 for
/// north, and sets each wall flag to the text "True" or "False". A working copy of the layout is
/// reduced by each weight it covers. Weights are tested from the largest down, so each subtraction
/// leaves only the smaller weights to check. Every reachable branch assigns all four flags before
/// they are printed in north, east, south, west order.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// The layout being decoded. For 13, the sum 8 + 4 + 1 gives west, south and north walls and no
    /// east wall.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive currentwalllayout;
    /// <summary>
    /// Working remainder of the layout. Each weight that is found is subtracted, so later tests see
    /// only what remains: 13 becomes 5 after west and 1 after south.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive wallcount;
    /// <summary>
    /// These four flags hold the strings "True" or "False" rather than booleans, and they are
    /// printed as text.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive westwall;
    private static Microsoft.SmallBasic.Library.Primitive southwall;
    private static Microsoft.SmallBasic.Library.Primitive eastwall;
    private static Microsoft.SmallBasic.Library.Primitive northwall;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // The layout is fixed here, so the program decodes 13 and prints True, False, True, True,
        // one per line.
        currentwalllayout = 13;
        wallcount = currentwalllayout;
        // Zero or negative layouts skip decoding and mark every wall absent. Values above 15 are
        // not rejected: 20 passes through the remainders 12, 8 and 6, so all four walls come out
        // True.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((currentwalllayout > 0)))
        {
            // Testing a smaller weight before a larger one would let it take part of the larger
            // weight's value. For example, 8 would then register as an east wall with 6 left over.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 8) >= 0)))
            {
                westwall = "True";
                wallcount -= 8;
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 4) >= 0)))
                {
                    southwall = "True";
                    wallcount -= 4;
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 2) >= 0)))
                    {
                        eastwall = "True";
                        wallcount -= 2;
                        // North is the last test, so its weight is not subtracted, and the
                        // remainder is not read again afterwards. Any remainder below 1, such as
                        // the 0.5 left by a layout of 14.5, counts as no north wall.
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                    else
                    {
                        eastwall = "False";
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                }
                else
                {
                    southwall = "False";
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 2) >= 0)))
                    {
                        eastwall = "True";
                        wallcount -= 2;
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                    else
                    {
                        eastwall = "False";
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                }
            }
            else
            {
                // In this half of the tree the working value is still the whole layout, because no
                // west weight was taken from it.
                westwall = "False";
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 4) >= 0)))
                {
                    southwall = "True";
                    wallcount -= 4;
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 2) >= 0)))
                    {
                        eastwall = "True";
                        wallcount -= 2;
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                    else
                    {
                        eastwall = "False";
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                }
                else
                {
                    southwall = "False";
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 2) >= 0)))
                    {
                        eastwall = "True";
                        wallcount -= 2;
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                        }
                    }
                    else
                    {
                        eastwall = "False";
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((wallcount - 1) >= 0)))
                        {
                            northwall = "True";
                        }
                        else
                        {
                            northwall = "False";
                            wallcount = "Floating";
                        }
                    }
                }
            }
        }
        else
        {
            // All four flags are cleared here so that each output line has a value when the layout
            // is not positive.
            northwall = "False";
            eastwall = "False";
            southwall = "False";
            westwall = "False";
        }
        // The output order is north, east, south, west, which is the reverse of the order in which
        // the weights are tested.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(northwall);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(eastwall);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(southwall);
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(westwall);
        // When the text window is visible, this waits for a key press so the printed flags can be
        // read before the program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
