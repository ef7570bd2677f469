// Plays the Android host for the app: starts it, opens the screen named on the command line,
// touches it, and prints what the screen shows after each step.
//
//   dotnet run --project examples/NorvarelPhone -- [ViewModelName [JsonParameter]] [step ...] [-]
//
// A "-" reads further steps from standard input, one a line, such as a code the server printed.
//
// The app talks to the API host in NORVAREL_API_HOST (see README).
using NorvarelPhone;

var screen = await PhoneHost.StartAsync();
Console.WriteLine(PhoneHost.Describe(screen));

var steps = args.ToList();
if (steps.Count > 0 && steps[0].EndsWith("ViewModel"))
{
    var parameter = steps.Count > 1 && (steps[1].StartsWith("{") || steps[1].StartsWith("\"") || steps[1].StartsWith("[") || char.IsDigit(steps[1][0]) || steps[1] is "true" or "false") ? steps[1] : null;
    Console.WriteLine($"> open {steps[0]} {parameter}");
    Console.WriteLine(PhoneHost.Describe(await PhoneHost.OpenAsync(steps[0], parameter)));
    steps.RemoveRange(0, parameter == null ? 1 : 2);
}

foreach (var step in steps.TakeWhile(s => s != "-").Concat(steps.Contains("-") ? ReadSteps() : new string[0]))
{
    Console.WriteLine($"> {step}");
    await PhoneHost.StepAsync(step);
    Console.WriteLine(PhoneHost.Describe(PhoneHost.Screen));
}

static IEnumerable<string> ReadSteps()
{
    for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
        if (line.Trim() != "")
            yield return line.Trim();
}
