/*
 * Builds the XML that the reader tests load, then writes it encoded. Item, Gui and Ranges are
 * attribute templates. PageItem fills Item for one page entry, and Xml joins the entries into one
 * root element with a fixed set of children. Write computes the three check bytes from the UTF-8
 * bytes of that XML, then writes body and trailer.
 */
using System.IO;
using System.Text;

/// <summary>
/// Writes installation files in the format that XMLReader reads: every byte of the XML XOR 255,
/// then three check bytes. Names and default values are the string table stand-in's tokens.
/// </summary>
static class InstallationFile
{
    /// <summary>
    /// Format slots: {0} is the item name, used only inside the image path, and {1} is "true" or
    /// "false" from showImage.
    /// </summary>
    static readonly string Item = " s2634=\"0\" s2644=\"0\" s2718=\"{1}\" s2736=\"true\" s2756=\"0\" s2776=\"40\" s2798=\"1\" s2810=\"2\" s2822=\"3\" s2836=\"4\""
        + " s2852=\"Images\\Components\\{0}.png\" s2864=\"3\" s2876=\"false\" s2894=\"0\" s2908=\"0\" s2922=\"10\" s2944=\"10\" s2968=\"false\"";
    /// <summary>
    /// {0} is the text of one s3036 element; every other attribute is the same for each of them.
    /// </summary>
    static readonly string Gui = " s3092=\"9\" s3104=\"{0}\" s3114=\"false\" s3132=\"true\" s3152=\"32\" s3172=\"32\" s3194=\"0\" s3206=\"0\" s3218=\"0\" s3232=\"0\""
        + " s3248=\"cam.png\" s3260=\"3\" s3272=\"false\" s3290=\"0\" s3304=\"0\" s3318=\"0\" s3340=\"0\" s3364=\"false\"";
    /// <summary>
    /// Eight attributes, with values 1 to 8, added unchanged to each s3638 element.
    /// </summary>
    static readonly string Ranges = " s3696=\"1\" s3708=\"2\" s3720=\"3\" s3732=\"4\" s3744=\"5\" s3756=\"6\" s3768=\"7\" s3780=\"8\"";

    /// <summary>
    /// Builds one self-closing s2592 element. For example, PageItem(1, 2, 5, 7, "Lamp A", true)
    /// writes central 1, function 2, number 5 and icon 7, sets the image path to
    /// Images\Components\Lamp A.png and puts "true" in slot {1}.
    /// </summary>
    static string PageItem(int central, int function, int number, int icon, string name, bool showImage)
    {
        return "<s2592 s2604=\"" + central + "\" s2614=\"" + function + "\" s2624=\"1\" s2688=\"" + number + "\" s2696=\"" + icon + "\" s2708=\"" + name + "\""
            + string.Format(Item, name, showImage ? "true" : "false") + " />";
    }

    /// <summary>
    /// name and useLocation go into the s1886 element, and cameraUrl goes into s2224 together with
    /// viewer and secret. The page holds two entries with the same central, function and number (1,
    /// 2, 5), a number of 40000, which is above short's 32767 maximum, and three s3036 elements.
    /// Only the second s3036 element carries an s3076 URL. The s4100 value 65543 is above 65535.
    /// </summary>
    public static string Xml(string name, bool useLocation, string cameraUrl)
    {
        return "<s4188 s4210=\"acc\" s4236=\"Door\" s4262=\"sip.local\" s4278=\"pbx\" s4298=\"7\" s4314=\"pw\" s4334=\"door1\" s4350=\"5062\">"
            + "<s1886 s1898=\"" + name + "\" s1948=\"" + (useLocation ? "true" : "false") + "\" s1992=\"192.0.2.1\" s2014=\"5000\" s2030=\"false\""
            + " s2054=\"800\" s2068=\"480\" s2084=\"3\" s2094=\"4\" s2108=\"2021\" s2120=\"true\" s2138=\"2\" s2150=\"9\" s2160=\"gui\" s2172=\"5.1\" s2204=\"1\" />"
            + "<s2224 s2260=\"4\" s2270=\"Front\" s2288=\"door\" s2298=\"1\" s2308=\"2\" s2318=\"3\" s2326=\"a\" s2338=\"b\" s2350=\"" + cameraUrl + "\""
            + " s2370=\"viewer\" s2390=\"secret\" s2410=\"1\" />"
            + "<s2440 s2460=\"127.0.0.1\" s2482=\"4001\" s2498=\"1\" /><s2440 s2460=\"127.0.0.2\" s2482=\"4002\" s2498=\"2\" />"
            + "<s2508 s2520=\"Living\" s2532=\"Images\\CentrepPage\\Arrows.png\" s2542=\"10\" s2552=\"20\" s2566=\"30\" s2578=\"1\">"
            + PageItem(1, 2, 5, 7, "Lamp A", true) + PageItem(1, 2, 5, 7, "Lamp B", false) + PageItem(1, 217, 6, 8, "Strip", true)
            + PageItem(2, 0, 1, 8, "Nothing", true) + PageItem(1, 6, 40000, 8, "Gate", false)
            + "<s3036 s3046=\"113\" s3062=\"4\"" + string.Format(Gui, "Front camera") + " />"
            + "<s3036 s3046=\"113\" s3062=\"5\" s3076=\"http://127.0.0.1:9/snap.jpg\"" + string.Format(Gui, "Garden camera") + " />"
            + "<s3036 s3046=\"218\" s3062=\"0\"" + string.Format(Gui, "Door page") + " />"
            + "<s3432 s3444=\"2\" s3458=\"7\" s3470=\"Next\" s3480=\"true\" s3498=\"true\" s3518=\"32\" s3538=\"32\" s3560=\"0\" s3572=\"0\" s3584=\"0\" s3598=\"0\""
            + " s3614=\"next.png\" s3626=\"3\" />"
            + "</s2508>"
            + "<s3638 s3662=\"Hall\" s3674=\"1\" s3686=\"1\" s3792=\"3\"" + Ranges + " />"
            + "<s3638 s3662=\"Wind\" s3674=\"7\" s3686=\"1\" s3792=\"4\"" + Ranges + " s3800=\"0\" s3810=\"100\" s3820=\"V\" s3832=\"1\" s3842=\"0\" />"
            + "<s3638 s3662=\"Meter\" s3674=\"8\" s3686=\"2\" s3792=\"5\"" + Ranges + " s3854=\"10\" s3880=\"kWh\" s3892=\"W\" s3908=\"0\" s3918=\"false\" s3946=\"1\" s3978=\"3\" />"
            + "<s3998 s4020=\"Kitchen\" s4032=\"1\" s4042=\"2\" s40500=\"Radio\" s40501=\"CD\" s40502=\"TV\" s40503=\"A\" s40504=\"B\" s40505=\"C\" s40506=\"D\" s40507=\"E\" />"
            + "<s3998 s4020=\"Bath\" s4032=\"1\" s4042=\"3\" s40500=\"Radio\" />"
            + "<s4064 s4078=\"Blind\" s4090=\"1\" s4100=\"65543\" />"
            + "<s4108 s4122=\"3\" s4142=\"1\" s4152=\"12\" s4160=\"Fire\" s4174=\"Fire alarm\" />"
            + "</s4188>";
    }

    /// <summary>
    /// Walks the bytes: those at an index divisible by 7 are subtracted and the rest added. A
    /// negative sum is set to 0, and a sum above 10^10 drops back to 10^6. For "abc" (97, 98, 99)
    /// the sum goes 0, 98, 197. Multiplying by 27 three times gives 3877551. The quotient by 3 is
    /// 1292517, whose low byte is 229, and the remainder is 0. The check byte is (2290 + 0) / 2 =
    /// 1145, which keeps 121.
    /// </summary>
    public static void Write(string path, string xml)
    {
        byte[] data = Encoding.UTF8.GetBytes(xml);
        long sum = 0;
        for (int i = 0; i < data.Length; i++)
        {
            sum += i % 7 == 0 ? -data[i] : data[i];
            if (sum < 0) sum = 0;
            if (sum > 10000000000L) sum = 1000000L;
        }
        while (sum < 1000000L) sum *= 27;
        // The byte casts keep only the low 8 bits of each result.
        byte quotient = (byte)(sum / data.Length);
        byte remainder = (byte)(sum % data.Length);
        byte check = (byte)((10 * quotient + 7 * remainder) / 2);
        using (FileStream file = File.Create(path))
        {
            foreach (byte b in data)
                file.WriteByte((byte)(b ^ 255));
            // The three check bytes are XORed with 255 just like the body.
            foreach (byte b in new[] { quotient, remainder, check })
                file.WriteByte((byte)(b ^ 255));
        }
    }
}
