// Stand-in for DevExpress's rich text RTF import (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Office.Utils;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Reads the text of an RTF document with its character formatting (font, size, colour, bold,
    /// italic, underline), paragraphs, tables and PNG/JPEG pictures. Other destinations are skipped.
    /// </summary>
    internal sealed class RtfImport
    {
        private sealed class State
        {
            public CharFormat Format = new();
            public bool Skip;
            public string Destination;
            public int UnicodeSkip = 1;
            public bool InTable;

            public State Clone()
            {
                var s = (State)MemberwiseClone();
                s.Format = Format.Clone();
                return s;
            }
        }

        private static readonly HashSet<string> SkippedDestinations = new()
        {
            "info", "stylesheet", "header", "footer", "headerl", "headerr", "headerf", "footerl", "footerr", "footerf",
            "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl", "themedata", "colorschememapping",
            "latentstyles", "datastore", "object", "fldinst", "footnote", "annotation", "bkmkstart", "bkmkend", "field0",
            "nonshppict", "private", "pgdsctbl", "revtbl", "filetbl", "mmathPr",
        };

        private readonly string _rtf;
        private readonly List<Elem> _list = new();
        private readonly Dictionary<int, string> _fonts = new();
        private readonly List<Color?> _colors = new();
        private readonly Stack<State> _stack = new();
        private State _state = new();
        private Encoding _encoding;
        private int _pos;
        private string _fontName;
        private int _fontNumber = -1;
        private readonly StringBuilder _pictHex = new();
        private bool _pictSupported;
        private bool _pictSkipped;
        private readonly List<List<List<Elem>>> _rows = new();
        private List<List<Elem>> _row = new();
        private int _cellStart = -1;

        private RtfImport(string rtf)
        {
            _rtf = rtf;
            _encoding = Windows1252();
        }

        private static Encoding Windows1252()
        {
#if !NETFRAMEWORK
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
#endif
            return Encoding.GetEncoding(1252);
        }

        public static List<Elem> Import(Stream stream)
        {
            using var reader = new StreamReader(stream, Encoding.GetEncoding("ISO-8859-1"), false, 4096, leaveOpen: true);
            var rtf = reader.ReadToEnd();
            if (!rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
                throw new InvalidDataException("The stream does not hold an RTF document.");
            var import = new RtfImport(rtf);
            import.Parse();
            import.FlushTable();
            if (import._list.Count == 0 || import._list[import._list.Count - 1].Kind != ElemKind.ParaEnd)
                import._list.Add(Elem.Para());
            return import._list;
        }

        private void Parse()
        {
            var pendingBytes = new List<byte>();
            while (_pos < _rtf.Length)
            {
                var c = _rtf[_pos];
                if (c != '\\' || _pos + 1 >= _rtf.Length || _rtf[_pos + 1] != '\'')
                    FlushBytes(pendingBytes);
                switch (c)
                {
                    case '{':
                        _stack.Push(_state);
                        _state = _state.Clone();
                        _state.Destination = null;
                        _pos++;
                        break;
                    case '}':
                        EndGroup();
                        _pos++;
                        break;
                    case '\\':
                        _pos++;
                        ControlWord(pendingBytes);
                        break;
                    case '\r':
                    case '\n':
                        _pos++;
                        break;
                    default:
                        Text(c);
                        _pos++;
                        break;
                }
            }
            FlushBytes(pendingBytes);
        }

        private void EndGroup()
        {
            if (_state.Destination == "fonttbl-entry" && _fontNumber >= 0 && _fontName != null)
                _fonts[_fontNumber] = _fontName.Trim().TrimEnd(';');
            if (_state.Destination == "pict" && _pictSupported && !_pictSkipped && _pictHex.Length > 1)
            {
                try
                {
                    var hex = _pictHex.ToString();
                    var bytes = new byte[hex.Length / 2];
                    for (var i = 0; i < bytes.Length; i++)
                        bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                    AddContent(Elem.Img(new OfficeImage(bytes)));
                }
                catch (Exception ex) when (ex is FormatException || ex is ImageMagick.MagickException) { }
            }
            if (_stack.Count > 0)
                _state = _stack.Pop();
        }

        private void ControlWord(List<byte> pendingBytes)
        {
            if (_pos >= _rtf.Length) return;
            var c = _rtf[_pos];
            if (!char.IsLetter(c))
            {
                _pos++;
                switch (c)
                {
                    case '\'':
                        if (_pos + 2 <= _rtf.Length && !_state.Skip)
                            pendingBytes.Add(Convert.ToByte(_rtf.Substring(_pos, 2), 16));
                        _pos += 2;
                        return;
                    case '*':
                        _state.Skip = true;
                        return;
                    case '~': Text('\u00A0'); return;
                    case '-': return;
                    case '_': Text('-'); return;
                    case '\r': case '\n': Paragraph(); return;
                    default: Text(c); return;
                }
            }
            var start = _pos;
            while (_pos < _rtf.Length && char.IsLetter(_rtf[_pos])) _pos++;
            var word = _rtf.Substring(start, _pos - start);
            int? param = null;
            var numberStart = _pos;
            if (_pos < _rtf.Length && (_rtf[_pos] == '-' || char.IsDigit(_rtf[_pos])))
            {
                _pos++;
                while (_pos < _rtf.Length && char.IsDigit(_rtf[_pos])) _pos++;
                if (int.TryParse(_rtf.Substring(numberStart, _pos - numberStart), out var n)) param = n;
            }
            if (_pos < _rtf.Length && _rtf[_pos] == ' ') _pos++;
            Apply(word, param);
        }

        private void Apply(string word, int? param)
        {
            var f = _state.Format;
            switch (word)
            {
                case "fonttbl": _state.Destination = "fonttbl"; _state.Skip = true; return;
                case "colortbl": _state.Destination = "colortbl"; _state.Skip = true; _colors.Add(null); ParseColorTable(); return;
                case "pict":
                    _pictSkipped = _state.Skip;
                    _state.Destination = "pict"; _state.Skip = true; _pictHex.Clear(); _pictSupported = false; ReadPictData();
                    return;
                case "shppict": _state.Skip = false; return;
                case "pngblip": case "jpegblip": _pictSupported = true; return;
                case "ansicpg":
                    try { _encoding = param is { } cp ? Encoding.GetEncoding(cp) : _encoding; } catch (Exception) { }
                    return;
                case "f":
                    if (_stack.Count > 0 && IsFontTable()) { _state.Destination = "fonttbl-entry"; _fontNumber = param ?? -1; _fontName = string.Empty; return; }
                    if (param is { } fn && _fonts.TryGetValue(fn, out var name)) f.FontName = name;
                    return;
                case "fs": if (param is { } fs) f.FontSize = fs / 2f; return;
                case "b": f.Bold = param != 0; return;
                case "i": f.Italic = param != 0; return;
                case "ul": f.Underline = param != 0; return;
                case "ulnone": f.Underline = false; return;
                case "cf": if (param is { } ci && ci > 0 && ci < _colors.Count) f.ForeColor = _colors[ci]; return;
                case "plain": _state.Format = new CharFormat(); return;
                case "uc": _state.UnicodeSkip = param ?? 1; return;
                case "u":
                    if (param is { } u) Text((char)(u < 0 ? u + 65536 : u));
                    SkipFallback();
                    return;
                case "par": Paragraph(); return;
                case "line": Paragraph(); return;
                case "tab": Text('\t'); return;
                case "emdash": Text('\u2014'); return;
                case "endash": Text('\u2013'); return;
                case "bullet": Text('\u2022'); return;
                case "lquote": Text('\u2018'); return;
                case "rquote": Text('\u2019'); return;
                case "ldblquote": Text('\u201C'); return;
                case "rdblquote": Text('\u201D'); return;
                case "intbl": _state.InTable = true; return;
                case "pard": _state.InTable = false; return;
                case "cell": EndCell(); return;
                case "row": EndRow(); return;
            }
            if (SkippedDestinations.Contains(word))
                _state.Skip = true;
        }

        private bool IsFontTable()
        {
            foreach (var s in _stack)
                if (s.Destination == "fonttbl") return true;
            return _state.Destination == "fonttbl";
        }

        private void SkipFallback()
        {
            for (var i = 0; i < _state.UnicodeSkip && _pos < _rtf.Length; i++)
            {
                if (_rtf[_pos] == '\\' && _pos + 1 < _rtf.Length && _rtf[_pos + 1] == '\'') _pos += 4;
                else if (_rtf[_pos] == '{' || _rtf[_pos] == '}') break;
                else _pos++;
            }
        }

        private void ParseColorTable()
        {
            int? r = null, g = null, b = null;
            while (_pos < _rtf.Length && _rtf[_pos] != '}')
            {
                var c = _rtf[_pos];
                if (c == ';')
                {
                    if (r != null || g != null || b != null) _colors[_colors.Count - 1] = Color.FromArgb(r ?? 0, g ?? 0, b ?? 0);
                    _colors.Add(null);
                    r = g = b = null;
                    _pos++;
                }
                else if (c == '\\')
                {
                    var start = ++_pos;
                    while (_pos < _rtf.Length && char.IsLetter(_rtf[_pos])) _pos++;
                    var word = _rtf.Substring(start, _pos - start);
                    var ns = _pos;
                    while (_pos < _rtf.Length && char.IsDigit(_rtf[_pos])) _pos++;
                    int.TryParse(_rtf.Substring(ns, _pos - ns), out var value);
                    if (word == "red") r = value; else if (word == "green") g = value; else if (word == "blue") b = value;
                }
                else _pos++;
            }
            // The list ends with the entry opened after the last ';', which has no colour.
            if (_colors.Count > 1 && _colors[_colors.Count - 1] == null) _colors.RemoveAt(_colors.Count - 1);
        }

        private void ReadPictData()
        {
            // Control words of the picture are read by the main loop; its hex data is collected here.
            var depth = 0;
            while (_pos < _rtf.Length)
            {
                var c = _rtf[_pos];
                if (c == '\\')
                {
                    var start = ++_pos;
                    while (_pos < _rtf.Length && char.IsLetter(_rtf[_pos])) _pos++;
                    var word = _rtf.Substring(start, _pos - start);
                    while (_pos < _rtf.Length && (char.IsDigit(_rtf[_pos]) || _rtf[_pos] == '-')) _pos++;
                    if (_pos < _rtf.Length && _rtf[_pos] == ' ') _pos++;
                    if (word == "pngblip" || word == "jpegblip") _pictSupported = true;
                    continue;
                }
                if (c == '{') { depth++; _pos++; continue; }
                if (c == '}')
                {
                    if (depth == 0) return;
                    depth--; _pos++; continue;
                }
                if (depth == 0 && Uri.IsHexDigit(c)) _pictHex.Append(c);
                _pos++;
            }
        }

        private void FlushBytes(List<byte> bytes)
        {
            if (bytes.Count == 0) return;
            foreach (var ch in _encoding.GetString(bytes.ToArray()))
                Text(ch);
            bytes.Clear();
        }

        private void Text(char c)
        {
            if (_state.Destination == "fonttbl-entry") { _fontName += c; return; }
            if (_state.Skip) return;
            AddContent(Elem.Char(c, _state.Format.Clone()));
        }

        private void AddContent(Elem e)
        {
            if (!_state.InTable && _rows.Count > 0 && _cellStart < 0)
                FlushTable();
            if (_state.InTable && _cellStart < 0)
                _cellStart = _list.Count;
            _list.Add(e);
        }

        private void Paragraph()
        {
            if (_state.Skip) return;
            if (_state.InTable && _cellStart < 0)
                _cellStart = _list.Count;
            _list.Add(Elem.Para());
        }

        private void EndCell()
        {
            if (_cellStart < 0) _cellStart = _list.Count;
            var cell = _list.GetRange(_cellStart, _list.Count - _cellStart);
            _list.RemoveRange(_cellStart, _list.Count - _cellStart);
            while (cell.Count > 0 && cell[cell.Count - 1].Kind == ElemKind.ParaEnd) cell.RemoveAt(cell.Count - 1);
            _row.Add(cell);
            _cellStart = _list.Count;
        }

        private void EndRow()
        {
            if (_cellStart >= 0 && _cellStart < _list.Count)
                _list.RemoveRange(_cellStart, _list.Count - _cellStart);
            if (_row.Count > 0) _rows.Add(_row);
            _row = new List<List<Elem>>();
            _cellStart = -1;
        }

        private void FlushTable()
        {
            if (_rows.Count == 0) return;
            var columns = 1;
            foreach (var r in _rows) columns = Math.Max(columns, r.Count);
            var table = new API.Native.Table(null, _rows.Count, columns);
            if (_list.Count > 0 && _list[_list.Count - 1].IsContent) _list.Add(Elem.Para());
            _list.Add(table.Start);
            for (var r = 0; r < _rows.Count; r++)
            {
                for (var c = 0; c < columns; c++)
                {
                    if (c < _rows[r].Count) _list.AddRange(_rows[r][c]);
                    _list.Add(table.CellEnds[r, c]);
                }
                _list.Add(table.RowEnds[r]);
            }
            _list.Add(table.End);
            _rows.Clear();
        }
    }
}
