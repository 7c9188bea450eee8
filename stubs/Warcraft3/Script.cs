// Stand-in for Warcraft III's script engine (the JASS virtual machine of Game.dll), for one map
// script such as scripts\war3map.j. It runs a small part of JASS: a globals block, functions with
// parameters, and the statements call, set, local and return, whose expressions are literals,
// variables, "function Name" and calls, joined by "+". Natives are called through the table the game
// bound.
using System.Globalization;
using System.Text.RegularExpressions;

namespace Warcraft3;

/// <summary>
/// A code value of the script: the number of one of its functions (1, 2, ...), as code handles are.
/// </summary>
public readonly record struct Code(int Id);

/// <summary>
/// The script's error codes, as the game's JASS error table lists them (Routines.errorTable).
/// </summary>
public enum ScriptError
{
    UndeclaredFunction = 1,
    UndeclaredVariable = 2,
    SyntaxError = 3,
    WrongArgumentCount = 4,
}

/// <summary>
/// Thrown inside the engine when a statement fails; the engine reports it through the game's JASS
/// error handler and the function stops, as a script thread does.
/// </summary>
public sealed class ScriptException(ScriptError error, int line, string text) : Exception(text)
{
    public ScriptError Error { get; } = error;
    public int Line { get; } = line;
    public string Text { get; } = text;
}

public sealed class Script
{
    private sealed record Function(string Name, int Code, string[] Parameters, List<(int Line, string Text)> Body);

    /// <summary>
    /// Calls a native by name with script values, returning its script value; false when no native
    /// has that name.
    /// </summary>
    public delegate bool NativeCaller(string name, object?[] args, out object? result);

    private readonly Dictionary<string, Function> functions = new();
    private readonly List<Function> byCode = new();
    private readonly Dictionary<string, object?> globals = new();
    private readonly NativeCaller callNative;

    public string FileName { get; }

    /// <summary>
    /// Errors found while reading the script: (error, line, text).
    /// </summary>
    public List<ScriptException> LoadErrors { get; } = new();

    public IReadOnlyDictionary<string, object?> Globals => globals;

    public Script(string fileName, string text, NativeCaller callNative)
    {
        FileName = fileName;
        this.callNative = callNative;

        var lines = text.Replace("\r\n", "\n").Split('\n');
        Function? current = null;
        var inGlobals = false;
        for (var i = 0; i < lines.Length; i++)
        {
            var line = i + 1;
            var statement = StripComment(lines[i]).Trim();
            if (statement.Length == 0) continue;

            if (inGlobals)
            {
                if (statement == "endglobals") inGlobals = false;
                else Declare(globals, statement, line, null);
                continue;
            }

            if (current is not null)
            {
                if (statement == "endfunction") current = null;
                else current.Body.Add((line, statement));
                continue;
            }

            if (statement == "globals") { inGlobals = true; continue; }

            var header = Regex.Match(statement, @"^(?:constant\s+)?function\s+(\w+)\s+takes\s+(.+?)\s+returns\s+\w+$");
            if (header.Success)
            {
                var parameters = header.Groups[2].Value == "nothing"
                    ? Array.Empty<string>()
                    : header.Groups[2].Value.Split(',').Select(p => p.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)[^1]).ToArray();
                current = new Function(header.Groups[1].Value, byCode.Count + 1, parameters, new());
                functions[current.Name] = current;
                byCode.Add(current);
                continue;
            }

            // Type and native declarations belong to common.j; a map script has none.
            LoadErrors.Add(new ScriptException(ScriptError.SyntaxError, line, statement));
        }
    }

    public bool HasFunction(string name) => functions.ContainsKey(name);

    public int FunctionCount => byCode.Count;

    public string? FunctionName(int code) => code > 0 && code <= byCode.Count ? byCode[code - 1].Name : null;

    public object? Run(string name, params object?[] args)
    {
        if (!functions.TryGetValue(name, out var function))
            throw new ScriptException(ScriptError.UndeclaredFunction, 0, name);
        return Run(function, args);
    }

    public object? Run(int code)
    {
        if (code <= 0 || code > byCode.Count)
            throw new ScriptException(ScriptError.UndeclaredFunction, 0, $"code {code}");
        return Run(byCode[code - 1], Array.Empty<object?>());
    }

    /// <summary>
    /// Sets a real global; one the script does not declare is added (CGameWar3::UpdateVariable).
    /// </summary>
    public void SetReal(string name, float value) => globals[name] = value;

    private object? Run(Function function, object?[] args)
    {
        if (args.Length != function.Parameters.Length)
            throw new ScriptException(ScriptError.WrongArgumentCount, 0, function.Name);

        var locals = new Dictionary<string, object?>();
        for (var i = 0; i < args.Length; i++) locals[function.Parameters[i]] = args[i];

        foreach (var (line, statement) in function.Body)
        {
            if (statement.StartsWith("call "))
            {
                var expression = new Expression(statement[5..], line);
                if (!expression.IsCall()) throw new ScriptException(ScriptError.SyntaxError, line, statement);
                Evaluate(expression, locals);
                expression.End(statement);
            }
            else if (statement.StartsWith("set "))
            {
                var assignment = Regex.Match(statement, @"^set\s+(\w+)\s*=\s*(.+)$");
                if (!assignment.Success) throw new ScriptException(ScriptError.SyntaxError, line, statement);
                var name = assignment.Groups[1].Value;
                var value = EvaluateAll(assignment.Groups[2].Value, line, locals);
                if (locals.ContainsKey(name)) locals[name] = value;
                else if (globals.ContainsKey(name)) globals[name] = value;
                else throw new ScriptException(ScriptError.UndeclaredVariable, line, name);
            }
            else if (statement.StartsWith("local "))
            {
                Declare(locals, statement[6..], line, locals);
            }
            else if (statement == "return")
            {
                return null;
            }
            else if (statement.StartsWith("return "))
            {
                return EvaluateAll(statement[7..], line, locals);
            }
            else throw new ScriptException(ScriptError.SyntaxError, line, statement);
        }

        return null;
    }

    /// <summary>
    /// "type name" or "type name = expression", with an optional leading "constant".
    /// </summary>
    private void Declare(Dictionary<string, object?> scope, string declaration, int line, Dictionary<string, object?>? locals)
    {
        var match = Regex.Match(declaration, @"^(?:constant\s+)?(\w+)\s+(\w+)(?:\s*=\s*(.+))?$");
        if (!match.Success)
        {
            var error = new ScriptException(ScriptError.SyntaxError, line, declaration);
            if (locals is null) { LoadErrors.Add(error); return; }
            throw error;
        }

        var name = match.Groups[2].Value;
        scope[name] = match.Groups[3].Success
            ? EvaluateAll(match.Groups[3].Value, line, locals ?? new())
            : Default(match.Groups[1].Value);
    }

    private static object? Default(string type) => type switch
    {
        "integer" => 0,
        "real" => 0f,
        "boolean" => false,
        _ => null,
    };

    private object? EvaluateAll(string text, int line, Dictionary<string, object?> locals)
    {
        var expression = new Expression(text, line);
        var value = Evaluate(expression, locals);
        expression.End(text);
        return value;
    }

    /// <summary>
    /// Values joined by "+": strings are concatenated, numbers added (a real if either is one).
    /// </summary>
    private object? Evaluate(Expression e, Dictionary<string, object?> locals)
    {
        var value = Primary(e, locals);
        while (e.Peek() == "+")
        {
            e.Next();
            var right = Primary(e, locals);
            value = (value, right) switch
            {
                (int a, int b) => a + b,
                (int or float, int or float) => Convert.ToSingle(value) + Convert.ToSingle(right),
                _ when value is string || right is string => string.Create(CultureInfo.InvariantCulture, $"{value}{right}"),
                _ => throw new ScriptException(ScriptError.SyntaxError, e.Line, "+ on non-numbers"),
            };
        }
        return value;
    }

    private object? Primary(Expression e, Dictionary<string, object?> locals)
    {
        var token = e.Next();
        switch (token)
        {
            case null:
                throw new ScriptException(ScriptError.SyntaxError, e.Line, "missing value");
            case "true": return true;
            case "false": return false;
            case "null": return null;
            case "function":
                var name = e.Next() ?? "";
                return functions.TryGetValue(name, out var target)
                    ? new Code(target.Code)
                    : throw new ScriptException(ScriptError.UndeclaredFunction, e.Line, name);
        }

        if (token[0] == '"') return Regex.Unescape(token[1..^1]);
        if (token[0] == '\'') return token[1..^1].Aggregate(0, (id, c) => id << 8 | c);
        if (token[0] == '$') return int.Parse(token[1..], NumberStyles.HexNumber);
        if (token.StartsWith("0x")) return int.Parse(token[2..], NumberStyles.HexNumber);
        if (char.IsDigit(token[0]) || token[0] == '-' || token[0] == '.')
            return token.Contains('.')
                ? float.Parse(token, CultureInfo.InvariantCulture)
                : int.Parse(token, CultureInfo.InvariantCulture);

        if (e.Peek() == "(")
        {
            e.Next();
            var args = new List<object?>();
            while (e.Peek() != ")")
            {
                args.Add(Evaluate(e, locals));
                if (e.Peek() == ",") e.Next();
                else if (e.Peek() != ")") throw new ScriptException(ScriptError.SyntaxError, e.Line, e.Peek() ?? "end of line");
            }
            e.Next();

            if (functions.TryGetValue(token, out var function)) return Run(function, args.ToArray());
            if (callNative(token, args.ToArray(), out var result)) return result;
            throw new ScriptException(ScriptError.UndeclaredFunction, e.Line, token);
        }

        if (locals.TryGetValue(token, out var local)) return local;
        if (globals.TryGetValue(token, out var global)) return global;
        throw new ScriptException(ScriptError.UndeclaredVariable, e.Line, token);
    }

    private static string StripComment(string line)
    {
        var inString = false;
        for (var i = 0; i < line.Length - 1; i++)
        {
            if (line[i] == '"' && (i == 0 || line[i - 1] != '\\')) inString = !inString;
            if (!inString && line[i] == '/' && line[i + 1] == '/') return line[..i];
        }
        return line;
    }

    /// <summary>
    /// The tokens of one expression: strings, 'rawcodes', numbers, names and punctuation.
    /// </summary>
    private sealed class Expression(string text, int line)
    {
        private readonly List<string> tokens = Regex.Matches(text, @"""(?:\\.|[^""\\])*""|'[^']*'|\$[0-9A-Fa-f]+|0x[0-9A-Fa-f]+|-?[0-9]*\.?[0-9]+|\w+|[(),]|\S")
            .Select(m => m.Value).ToList();
        private int position;

        public int Line { get; } = line;

        public bool IsCall() => tokens.Count >= 3 && tokens[1] == "(";
        public string? Peek() => position < tokens.Count ? tokens[position] : null;
        public string? Next() => position < tokens.Count ? tokens[position++] : null;

        public void End(string statement)
        {
            if (position != tokens.Count) throw new ScriptException(ScriptError.SyntaxError, Line, statement);
        }
    }
}
