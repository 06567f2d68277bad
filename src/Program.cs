/*
 * Builds, for a zone number, a fixed and ordered catalogue of audio-video receiver commands, and
 * starts the Windows Forms application. Each entry pairs a menu label with a command code, and
 * value-taking entries also carry a value-type word and two bounds. CommandList's constructor
 * picks one hard-coded block by zone (0 to 4) and appends Command objects to its public list in
 * source order. Entries with an empty code and a label starting with "======" sit between groups
 * as section headings. Program.Main turns on visual styles and runs Form1 as the main window on a
 * single-threaded apartment thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;
using System.Media;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OyRemote {
//===================================================================================
class CommandList{
    /// <summary>
    /// Holds the catalogue for one zone, in insertion order. The field is public and mutable, so
    /// any holder of a CommandList can change it. Adding, removing or reordering entries in the
    /// constructor shifts the list index of every later entry, which matters to any code that picks
    /// commands by position.
    /// </summary>
    public List<Command> cl = new List<Command>();
	/// <summary>
	/// Fills cl from exactly one of the hard-coded blocks below, chosen by zone. It does no I/O and
	/// no validation: labels, codes and bounds are passed to the Command constructors exactly as
	/// written. Building a second CommandList with the same zone gives a separate list with the
	/// same entries.
	/// </summary>
	public CommandList(int zone){
	    // The switch has no default branch. A zone outside 0 to 4, for example 5 or -1, leaves cl
	    // empty rather than throwing, so callers get an empty catalogue and must handle that case
	    // themselves.
	    switch (zone) {
	    	// Zone 0 yields a one-entry list holding only the main volume control, the same "MVL"
	    	// code and 0 to 100 bounds that also appear in the zone 1 list.
	    	case 0: // Main zone special commands
		        // Integer overload: the value-type word "integer" is followed by the int bounds 0
		        // and 100.
		        cl.Add(new Command("Volume",          "MVL",   1, "integer", 0, 100));
				break;

			// The main-zone block is the largest. Every entry in it passes 1 as the third
			// argument, including headings and value-taking entries, and the groups follow one
			// another in the order they should appear.
			case 1: // Main zone
			    // First entry of each non-zero zone: a heading with an empty code string, marked
			    // by the "======" label prefix like the group headings further down.
			    cl.Add(new Command("====== OyRemote",            "",      1));
				// "PAUSE" is a program-level entry rather than a group member. It uses the string
				// overload with "millisec." as the fifth argument and an empty sixth argument, so
				// no bound pair is given, unlike the tone entries.
				cl.Add(new Command("Insert Pause (in ms)",        "PAUSE", 1, "string", "millisec.", ""));
			    // Fixed commands such as these take only label, code and the third argument, so
			    // they carry no value type or bounds; the code string is the whole command.
			    cl.Add(new Command("====== System Power Commands", "", 1));
			    cl.Add(new Command("Standby",              "PWR00",   1));
			    cl.Add(new Command("Power On",             "PWR01",   1));
			    // This group follows a pattern the list uses again and again: fixed settings with
			    // numeric suffixes, a "Wrap-Around" entry, and a code ending in "QSTN" that the
			    // label describes as a "Get" action.
			    cl.Add(new Command("====== Audio Muting Commands",  "",      1));
			    cl.Add(new Command("Muting Off",           "AMT00",   1));
			    cl.Add(new Command("Muting On",            "AMT01",   1));
			    cl.Add(new Command("Muting Wrap-Around",   "AMTTG",   1));
			    cl.Add(new Command("Get Mute Status",      "AMTQSTN", 1));
			    // Speakers A and B each get their own off, on, wrap-around and state entries. All
			    // eight sit under one heading, so the A and B sets are told apart only by their
			    // labels and codes.
			    cl.Add(new Command("====== Speaker A/B Commands", "",      1));
			    cl.Add(new Command("Speaker A Off",        "SPA00",   1));
			    cl.Add(new Command("Speaker A On",         "SPA01",   1));
			    cl.Add(new Command("Speaker A Switch Wrap-Around", "SPAUP",   1));
			    cl.Add(new Command("Speaker A State",      "SPAQSTN", 1));
			    cl.Add(new Command("Speaker B Off",        "SPB00",   1));
			    cl.Add(new Command("Speaker B On",         "SPB01",   1));
			    cl.Add(new Command("Speaker B Switch Wrap-Around", "SPBUP",   1));
			    cl.Add(new Command("Speaker B State",      "SPBQSTN", 1));
			    // The layout codes use letter suffixes ("SB", "FH", "FW") instead of the numeric
			    // suffixes used by most other settings groups.
			    cl.Add(new Command("====== Speaker Layout Commands",  "", 1));
			    cl.Add(new Command("Speaker Layout - SurrBack Speaker", "SPLSB",   1));
			    cl.Add(new Command("Speaker Layout - Front High/SurrBack+Front High Speakers", "SPLFH",   1));
			    cl.Add(new Command("Speaker Layout - Front Wide/SurrBack+Front Wide Speakers", "SPLFW",   1));
			    cl.Add(new Command("Speaker Layout - Wrap-Around", "SPLUP",   1));
			    cl.Add(new Command("Speaker Layout - Get Speaker State", "SPLQSTN", 1));
			    // "MVL" appears here as a parameterised entry and also as several fixed codes that
			    // begin with "MVL" ("MVLUP", "MVLDOWN1", "MVLQSTN"). An entry is told apart by its
			    // full code string, not by its prefix.
			    cl.Add(new Command("====== Master Volume Commands",  "",      1));
			    // Same integer bounds, 0 and 100, as the zone 0 volume entry, but with a different
			    // label.
			    cl.Add(new Command("Volume (Zone 1)",       "MVL",     1, "integer", 0, 100));
			    cl.Add(new Command("Volume Level Up",      "MVLUP",   1));
			    cl.Add(new Command("Volume Level Down",    "MVLDOWN", 1));
			    cl.Add(new Command("Volume Level Up 1dB Step", "MVLUP1", 1));
			    cl.Add(new Command("Volume Level Down 1dB Step", "MVLDOWN1", 1));
			    cl.Add(new Command("Get Volume Level",     "MVLQSTN", 1));
			    // The tone groups below share one shape: parameterised bass and treble entries, up
			    // and down steps, and a "Get" query for each channel set.
			    cl.Add(new Command("====== Tone(Front) Commands", "",      1));
			    // String overload: the bounds are the strings "-A" and "+A", not integers. The
			    // fourth argument "string" marks the value type, and each tone entry for every
			    // channel in this block uses this same pair.
			    cl.Add(new Command("Front Bass",      "TFRB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Front Treble",    "TFRT",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Front Bass up(2 step)", "TFRBUP", 1));
			    cl.Add(new Command("Front Bass down(2 step)", "TFRBDOWN", 1));
			    cl.Add(new Command("Front Treble up(2 step)", "TFRTUP",   1));
			    cl.Add(new Command("Front Treble down(2 step)", "TFRTDOWN", 1));
			    cl.Add(new Command("Get Front Tone",       "TFRQSTN", 1));
			    cl.Add(new Command("====== Tone(Front Wide) Commands", "",      1));
			    cl.Add(new Command("Front Wide Bass", "TFWB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Front Wide Treble", "TFWT",   1, "string", "-A", "+A"));
			    cl.Add(new Command("Front Wide Bass up(2 step)", "TFWBUP", 1));
			    cl.Add(new Command("Front Wide Bass down(2 step)", "TFWBDOWN", 1));
			    cl.Add(new Command("Front Wide Treble up(2 step)", "TFWTUP",   1));
			    cl.Add(new Command("Front Wide Treble down(2 step)", "TFWTDOWN", 1));
			    cl.Add(new Command("Get Front Wide Tone",  "TFWQSTN", 1));
			    cl.Add(new Command("====== Tone(Front High) Commands", "",      1));
			    cl.Add(new Command("Front High Bass", "TFHB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Front High Treble", "TFHT",   1, "string", "-A", "+A"));
			    cl.Add(new Command("Front High Bass down(2 step)", "TFHBUP", 1));
			    cl.Add(new Command("Front High Bass down(2 step)", "TFHBDOWN",1));
			    cl.Add(new Command("Front High Treble up(2 step)", "TFHTUP",   1));
			    cl.Add(new Command("Front High Treble down(2 step)", "TFHTDOWN", 1));
			    cl.Add(new Command("Get Front High Tone",  "TFHQSTN", 1));
			    cl.Add(new Command("====== Tone(Center) Commands", "",      1));
			    cl.Add(new Command("Center Bass",     "TCTB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Center Treble",   "TCTT",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Center Bass up(2 step)", "TCTBUP", 1));
			    cl.Add(new Command("Center Bass down(2 step)", "TCTBDOWN", 1));
			    cl.Add(new Command("Center Treble up(2 step)", "TCTTUP",   1));
			    cl.Add(new Command("Center Treble down(2 step)", "TCTTDOWN", 1));
			    cl.Add(new Command("Get Center Tone",      "TCTQSTN", 1));
			    cl.Add(new Command("====== Tone(Surround) Commands", "",      1));
			    cl.Add(new Command("Surround Bass",   "TSRB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Surround Treble", "TSRT",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Surround Bass up(2 step)", "TSRBUP", 1));
			    cl.Add(new Command("Surround Bass down(2 step)", "TSRBDOWN", 1));
			    cl.Add(new Command("Surround Treble up(2 step)", "TSRTUP",   1));
			    cl.Add(new Command("Surround Treble down(2 step)", "TSRTDOWN", 1));
			    cl.Add(new Command("Get Surround Tone",    "TSRQSTN", 1));
			    cl.Add(new Command("====== Tone(Surround Back) Commands", "",      1));
			    cl.Add(new Command("Surround Back Bass",   "TSBB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Surround Back Treble", "TSBT",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Surround Back Bass up(2 step)", "TSBBUP", 1));
			    cl.Add(new Command("Surround Back Bass down(2 step)", "TSBBDOWN", 1));
			    cl.Add(new Command("Surround Back Treble up(2 step)", "TSBTUP",   1));
			    cl.Add(new Command("Surround Back Treble down(2 step)", "TSBTDOWN", 1));
			    cl.Add(new Command("Get Surround Back Tone", "TSBQSTN", 1));
			    // The subwoofer tone group has bass entries only, so it has four entries where the
			    // other channel groups have seven.
			    cl.Add(new Command("====== Tone(Subwoofer) Commands", "",      1));
			    cl.Add(new Command("Subwoofer Bass",       "TSWB",    1, "string", "-A", "+A"));
			    cl.Add(new Command("Subwoofer Bass up(2 step)", "TSWBUP", 1));
			    cl.Add(new Command("Subwoofer Bass down(2 step)", "TSWBDOWN", 1));
			    cl.Add(new Command("Get Subwoofer Tone",   "TSWQSTN", 1));
			    // The sleep timer takes an integer from 1 to 90. Unlike the volume entries its
			    // lower bound is 1, so a value of 0 falls outside the given range, while "SLPOFF"
			    // is offered as a separate fixed code.
			    cl.Add(new Command("====== Sleep Set Command ", "", 1));
			    cl.Add(new Command("Sleep Time",           "SLP",     1, "integer", 1, 90));
			    cl.Add(new Command("Sleep Time Off",       "SLPOFF",  1));
			    cl.Add(new Command("Sleep Time Up",        "SLPUP",   1));
			    cl.Add(new Command("Get Sleep Time",       "SLPQSTN", 1));
			    // Calibration commands are all fixed codes with no value and no "Get" query,
			    // unlike the groups around them.
			    cl.Add(new Command("====== Speaker Level Calibration Command ", "", 1));
			    cl.Add(new Command("Speaker Level Test",   "SLCTEST",   1));
			    cl.Add(new Command("Speaker Level Channel Select", "SLCCHSEL",  1));
			    cl.Add(new Command("Speaker Level Up",     "SLCUP",     1));
			    cl.Add(new Command("Speaker Level Down",   "SLCDOWN",   1));
			    cl.Add(new Command("====== Subwoofer (temporary) Level Command ", "", 1));
			    // String bounds "-F" and "+C" differ from the "-A"/"+A" pair of the tone entries,
			    // so this control has its own span; the label text states the dB range shown to
			    // the user.
			    cl.Add(new Command("Subwoofer Level -15dB - 0dB - +12dB", "SWL", 1, "string", "-F", "+C"));
			    cl.Add(new Command("Subwoofer Level Up",     "SWLUP",     1));
			    cl.Add(new Command("Subwoofer Level Down",   "SWLDOWN",   1));
			    cl.Add(new Command("Gets Subwoofer Level",   "SWLQSTN",   1));
			    cl.Add(new Command("====== Center (temporary) Level Command ", "", 1));
			    // The center level uses the symmetric string bounds "-C" and "+C", again as
			    // strings passed to the string overload.
			    cl.Add(new Command("Center Level -12dB - 0dB - +12dB", "CTL", 1, "string", "-C", "+C"));
			    cl.Add(new Command("Center Level Up",     "CTLUP",     1));
			    cl.Add(new Command("Center Level Down",   "CTLDOWN",   1));
			    cl.Add(new Command("Gets Center Level",   "CTLQSTN",   1));
			    // The display mode settings are fixed codes "DIF00" to "DIF04", with a wrap-around
			    // entry and a query after them.
			    cl.Add(new Command("====== Display Information Command ", "", 1));
			    cl.Add(new Command("Display Program Format", "DIF00",  1));
			    cl.Add(new Command("Display Digital Input Position", "DIF01", 1));
			    cl.Add(new Command("Display Digital Format Position", "DIF02", 1));
			    cl.Add(new Command("Display Bass Level", "DIF03", 1));
			    cl.Add(new Command("Display Treble Level", "DIF04", 1));
			    cl.Add(new Command("Display Mode Wrap-Around Up", "DIFTG", 1));
			    cl.Add(new Command("Get Display Mode",     "DIFQSTN", 1));
			    // The dimmer codes are not contiguous: "DIM08" follows "DIM03" directly, so list
			    // position cannot be worked out from the numeric suffix.
			    cl.Add(new Command("====== Dimmer Level Command ", "", 1));
			    cl.Add(new Command("Dimmer Level Bright",  "DIM00",   1));
			    cl.Add(new Command("Dimmer Level Dim",     "DIM01",   1));
			    cl.Add(new Command("Dimmer Level Dark",    "DIM02",   1));
			    cl.Add(new Command("Dimmer Level Shut-Off","DIM03",   1));
			    cl.Add(new Command("Dimmer Level Bright & LED OFF",  "DIM08",   1));
			    cl.Add(new Command("Dimmer Level Wrap-Around Up", "DIMDIM",  1));
			    cl.Add(new Command("Get Dimmer Level",     "DIMQSTN", 1));
			    // Setup keys are sent one key per command, with no value, and no query entry.
			    cl.Add(new Command("====== Setup Operation Command ", "", 1));
			    cl.Add(new Command("Menu Key",             "OSDMENU",   1));
			    cl.Add(new Command("Up Key",               "OSDUP",     1));
			    cl.Add(new Command("Down Key",             "OSDDOWN",   1));
			    cl.Add(new Command("Right Key",            "OSDRIGHT",  1));
			    cl.Add(new Command("Left Key",             "OSDLEFT",   1));
			    cl.Add(new Command("Enter Key",            "OSDENTER",  1));
			    cl.Add(new Command("Exit Key",             "OSDEXIT",   1));
			    cl.Add(new Command("Audio Adjust Key",     "OSDAUDIO",  1));
			    cl.Add(new Command("Video Adjust Key",     "OSDVIDEO",  1));
			    // Some labels in this group end with a trailing space. The string is kept as
			    // written, so any code comparing labels sees that space.
			    cl.Add(new Command("====== Memory Setup Command ", "", 1));
			    cl.Add(new Command("stores memory ",           "MEMSTR",    1));
			    cl.Add(new Command("recalls memory",           "MEMRCL",    1));
			    cl.Add(new Command("locks memory ",            "MEMLOCK",   1));
			    cl.Add(new Command("unlocks memory",           "MEMUNLK",   1));
			    // Audio information uses the string overload with the pattern text "nnnnn:nnnnn"
			    // and an empty sixth argument, the same shape as the video information entry
			    // below.
			    cl.Add(new Command("====== Audio Infomation Commands",   "", 1));
			    cl.Add(new Command("Information of Audio",   "IFA",       1, "string", "nnnnn:nnnnn", ""));
			    cl.Add(new Command("Get Information of Audio", "IFAQSTN",  1));
			    cl.Add(new Command("====== Video Infomation Commands",   "", 1));
			    cl.Add(new Command("Information of Video",   "IFV",       1, "string", "nnnnn:nnnnn", ""));
			    cl.Add(new Command("Get Information of Video", "IFVQSTN",  1));
			    // The input codes are listed in menu order, not code order: "SLI40" comes before
			    // "SLI30", so position in cl does not follow the code's suffix.
			    cl.Add(new Command("====== SLI Input Selector Command ", "", 1));
			    cl.Add(new Command("Input VCR/DVR (Zone 1)",    "SLI00",      1));
			    cl.Add(new Command("Input CBL/SAT (Zone 1)",    "SLI01",      1));
			    cl.Add(new Command("Input GAME/TV (Zone 1)",    "SLI02",      1));
			    cl.Add(new Command("Input AUX1(AUX) (Zone 1)",  "SLI03",      1));
			    cl.Add(new Command("Input AUX2 (Zone 1)",       "SLI04",      1));
			    cl.Add(new Command("Input VIDEO6 (Zone 1)",     "SLI05",      1));
			    cl.Add(new Command("Input VIDEO7 (Zone 1)",     "SLI06",      1));
			    cl.Add(new Command("Input DVD (Zone 1)",        "SLI10",      1));
			    cl.Add(new Command("Input TV/TAPE (Zone 1)",    "SLI20",      1));
			    cl.Add(new Command("Input TAPE2 (Zone 1)",      "SLI21",      1));
			    cl.Add(new Command("Input PHONO (Zone 1)",      "SLI22",      1));
			    cl.Add(new Command("Input CD (Zone 1)",         "SLI23",      1));
			    cl.Add(new Command("Input FM (Zone 1)",         "SLI24",      1));
			    cl.Add(new Command("Input AM (Zone 1)",         "SLI25",      1));
			    cl.Add(new Command("Input TUNER (Zone 1)",      "SLI26",      1));
			    cl.Add(new Command("Input MUSIC SERVER  (Zone 1)", "SLI27",   1));
			    cl.Add(new Command("Input INTERNET RADIO (Zone 1)", "SLI28",  1));
			    cl.Add(new Command("Input USB/USB(Front) (Zone 1)", "SLI29",  1));
			    cl.Add(new Command("Input USB(Rear) (Zone 1)",  "SLI2A",      1));
			    cl.Add(new Command("Input Universal PORT (Zone 1)", "SLI40",  1));
			    cl.Add(new Command("Input MULTI CH (Zone 1)",   "SLI30",      1));
			    cl.Add(new Command("Input XM*1 (Zone 1)",       "SLI31",      1));
			    cl.Add(new Command("Input SIRIUS*1 (Zone 1)",   "SLI32",      1));
			    // The record-out source labels are bare source names with no "Input" or zone text,
			    // ending with "OFF", "SOURCE" and a query.
			    cl.Add(new Command("====== RECOUT Selector Command ", "", 1));
			    cl.Add(new Command("VIDEO1",                    "SLR00",      1));
			    cl.Add(new Command("VIDEO2",                    "SLR01",      1));
			    cl.Add(new Command("VIDEO3",                    "SLR02",      1));
			    cl.Add(new Command("VIDEO4",                    "SLR03",      1));
			    cl.Add(new Command("VIDEO5",                    "SLR04",      1));
			    cl.Add(new Command("VIDEO6",                    "SLR05",      1));
			    cl.Add(new Command("VIDEO7",                    "SLR06",      1));
			    cl.Add(new Command("DVD",                       "SLR10",      1));
			    cl.Add(new Command("TAPE(1)",                   "SLR20",      1));
			    cl.Add(new Command("TAPE2",                     "SLR21",      1));
			    cl.Add(new Command("PHONO",                     "SLR22",      1));
			    cl.Add(new Command("CD",                        "SLR23",      1));
			    cl.Add(new Command("FM",                        "SLR24",      1));
			    cl.Add(new Command("AM",                        "SLR25",      1));
			    cl.Add(new Command("TUNER",                     "SLR26",      1));
			    cl.Add(new Command("MUSIC SERVER",              "SLR27",      1));
			    cl.Add(new Command("INTERNET RADIO",            "SLR28",      1));
			    cl.Add(new Command("MULTI CH",                  "SLR30",      1));
			    cl.Add(new Command("XM",                        "SLR31",      1));
			    cl.Add(new Command("OFF",                       "SLR7F",      1));
			    cl.Add(new Command("SOURCE",                    "SLR80",      1));
			    cl.Add(new Command("Get RECOUT",                 "SLRQSTN",    1));
			    // The audio selector offers fixed inputs "SLA00" to "SLA06", a wrap-around and a
			    // query.
			    cl.Add(new Command("====== Audio Selector Command ", "", 1));
			    cl.Add(new Command("AUTO"                      , "SLA00",      1));
			    cl.Add(new Command("MULTI-CHANNEL"             , "SLA01",      1));
			    cl.Add(new Command("ANALOG"                    , "SLA02",      1));
			    cl.Add(new Command("iLINK"                     , "SLA03",      1));
			    cl.Add(new Command("HDMI"                      , "SLA04",      1));
			    cl.Add(new Command("COAX/OPT"                  , "SLA05",      1));
			    cl.Add(new Command("BALANCE"                   , "SLA06",      1));
			    cl.Add(new Command("Audio Selector Wrap-Around Up", "SLAUP",   1));
			    cl.Add(new Command("Get Audio Selector Status", "SLAQSTN",     1));
			    // Each 12V trigger (A, B, C) gets its own heading and just off and on entries,
			    // with no wrap-around or query.
			    cl.Add(new Command("====== 12V Trigger A Command ", "", 1));
			    cl.Add(new Command("12V Trigger A Off",         "TGA00",      1));
			    cl.Add(new Command("12V Trigger A On",          "TGA01",      1));
			    cl.Add(new Command("====== 12V Trigger B Command ", "", 1));
			    cl.Add(new Command("12V Trigger B Off",         "TGB00",      1));
			    cl.Add(new Command("12V Trigger B On",          "TGB01",      1));
			    cl.Add(new Command("====== 12V Trigger C Command ", "", 1));
			    cl.Add(new Command("12V Trigger C Off",         "TGC00",      1));
			    cl.Add(new Command("12V Trigger C On",          "TGC01",      1));
			    // The heading label limits this group to one model family. The list itself adds
			    // these entries to every main-zone catalogue whatever model is connected.
			    cl.Add(new Command("====== Video Output Selector (Japanese Model Only)", "", 1));
			    cl.Add(new Command("D4"                        , "VOS00",      1));
			    cl.Add(new Command("Component"                 , "VOS01",      1));
			    cl.Add(new Command("Get Video Output Selector" , "VOSQSTN",    1));
			    // The HDMI output selector has six fixed settings, "HDO00" to "HDO05", then
			    // wrap-around and query entries.
			    cl.Add(new Command("====== HDMI Output Selector", "", 1));
			    cl.Add(new Command("No/Analog"                 , "HDO00",      1));
			    cl.Add(new Command("Yes/Out Main/HDMI Main"    , "HDO01",      1));
			    cl.Add(new Command("Out Sub/HDMI Sub"          , "HDO02",      1));
			    cl.Add(new Command("Both"                      , "HDO03",      1));
			    cl.Add(new Command("Both(Main)"                , "HDO04",      1));
			    cl.Add(new Command("Both(Sub)"                 , "HDO05",      1));
			    cl.Add(new Command("HDMI Out Selector Wrap-Around Up", "HDOUP",1));
			    cl.Add(new Command("Get HDMI Out Selector"     , "HDOQSTN",    1));
			    // The resolution entries follow menu order: "RES07" is listed before "RES06", so
			    // the suffix does not match list position.
			    cl.Add(new Command("====== Monitor Out Resolution", "", 1));
			    cl.Add(new Command("Through"                   , "RES00",      1));
			    cl.Add(new Command("Auto(HDMI Output Only)"    , "RES01",      1));
			    cl.Add(new Command("480p"                      , "RES02",      1));
			    cl.Add(new Command("720p"                      , "RES03",      1));
			    cl.Add(new Command("1080i"                     , "RES04",      1));
			    cl.Add(new Command("1080p(HDMI Output Only)"   , "RES05",      1));
			    cl.Add(new Command("1080p/24fs(HDMI Output Only)", "RES07",    1));
			    cl.Add(new Command("Source"                    , "RES06",      1));
			    cl.Add(new Command("Monitor Out Resolution Wrap-Around Up", "RESUP",1));
			    cl.Add(new Command("Get Monitor Out Resolution", "RESQSTN",    1));
			    // ISF mode has three fixed states, a wrap-around and a query.
			    cl.Add(new Command("====== ISF Mode", "", 1));
			    cl.Add(new Command("ISF Mode Custom",                 "ISF00",        1));
			    cl.Add(new Command("ISF Mode Day",                    "ISF01",        1));
			    cl.Add(new Command("ISF Mode Night",                  "ISF02",        1));
			    cl.Add(new Command("ISF Mode State Wrap-Around Up",  "ISFUP",        1));
			    cl.Add(new Command("Get ISF Mode State",             "ISFQSTN",      1));
			    // The largest group. Codes run from "LMD00" to "LMDA7" with gaps, and some codes
			    // appear under more than one label. A lookup by code therefore returns the first
			    // matching entry, while a lookup by position reaches each one.
			    cl.Add(new Command("====== Listening Mode Commands", "", 1));
			    cl.Add(new Command("STEREO"                        , "LMD00",      1));
			    cl.Add(new Command("DIRECT"                        , "LMD01",      1));
			    cl.Add(new Command("SURROUND"                      , "LMD02",      1));
			    cl.Add(new Command("FILM"                          , "LMD03",      1));
			    cl.Add(new Command("THX"                           , "LMD04",      1));
			    cl.Add(new Command("ACTION"                        , "LMD05",      1));
			    cl.Add(new Command("MUSICAL"                       , "LMD06",      1));
			    cl.Add(new Command("MONO MOVIE"                    , "LMD07",      1));
			    cl.Add(new Command("ORCHESTRA"                     , "LMD08",      1));
			    cl.Add(new Command("UNPLUGGED"                     , "LMD09",      1));
			    cl.Add(new Command("STUDIO-MIX"                    , "LMD0A",      1));
			    cl.Add(new Command("TV LOGIC"                      , "LMD0B",      1));
			    cl.Add(new Command("ALL CH STEREO"                 , "LMD0C",      1));
			    cl.Add(new Command("THEATER-DIMENSIONAL "          , "LMD0D",      1));
			    cl.Add(new Command("ENHANCED 7/ENHANCE"            , "LMD0E",      1));
			    cl.Add(new Command("MONO "                         , "LMD0F",      1));
			    cl.Add(new Command("PURE AUDIO "                   , "LMD11",      1));
			    cl.Add(new Command("MULTIPLEX"                     , "LMD12",      1));
			    cl.Add(new Command("FULL MONO"                     , "LMD13",      1));
			    cl.Add(new Command("DOLBY VIRTUAL"                 , "LMD14",      1));
			    cl.Add(new Command("DTS Surround Sensation"        , "LMD15",      1));
			    cl.Add(new Command("Audyssey DSX"                  , "LMD16",      1));
			    cl.Add(new Command("5.1ch Surround"                , "LMD40",      1));
			    cl.Add(new Command("Straight Decode*1"             , "LMD40",      1));
			    cl.Add(new Command("Dolby EX/DTS ES"               , "LMD41",      1));
			    cl.Add(new Command("Dolby EX*2"                    , "LMD41",      1));
			    cl.Add(new Command("THX Cinema"                    , "LMD42",      1));
			    cl.Add(new Command("THX Surround EX"               , "LMD43",      1));
			    cl.Add(new Command("THX Music"                     , "LMD44",      1));
			    cl.Add(new Command("THX Games"                     , "LMD45",      1));
			    cl.Add(new Command("U2/S2 Cinema/Cinema2"          , "LMD50",      1));
			    cl.Add(new Command("MusicMode,U2/S2 Music"         , "LMD51",      1));
			    cl.Add(new Command("Games Mode,U2/S2 Games"        , "LMD52",      1));
			    cl.Add(new Command("PLII/PLIIx Movie"              , "LMD80",      1));
			    cl.Add(new Command("PLII/PLIIx Music"              , "LMD81",      1));
			    cl.Add(new Command("Neo:6 Cinema"                  , "LMD82",      1));
			    cl.Add(new Command("Neo:6 Music"                   , "LMD83",      1));
			    cl.Add(new Command("PLII/PLIIx THX Cinema"         , "LMD84",      1));
			    cl.Add(new Command("Neo:6 THX Cinema"              , "LMD85",      1));
			    cl.Add(new Command("PLII/PLIIx Game"               , "LMD86",      1));
			    cl.Add(new Command("Neural Surr*3"                 , "LMD87",      1));
			    cl.Add(new Command("Neural THX/Neural Surround"    , "LMD88",      1));
			    cl.Add(new Command("PLII/PLIIx THX Games"          , "LMD89",      1));
			    cl.Add(new Command("Neo:6 THX Games"               , "LMD8A",      1));
			    cl.Add(new Command("PLII/PLIIx THX Music"          , "LMD8B",      1));
			    cl.Add(new Command("Neo:6 THX Music"               , "LMD8C",      1));
			    cl.Add(new Command("Neural THX Cinema"             , "LMD8D",      1));
			    cl.Add(new Command("Neural THX Music"              , "LMD8E",      1));
			    cl.Add(new Command("Neural THX Games"              , "LMD8F",      1));
			    cl.Add(new Command("PLIIz Height"                  , "LMD90",      1));
			    cl.Add(new Command("Neo:6 Cinema DTS Surround Sensation", "LMD91", 1));
			    cl.Add(new Command("Neo:6 Music DTS Surround Sensation" , "LMD92", 1));
			    cl.Add(new Command("Neural Digital Music"          , "LMD93",      1));
			    cl.Add(new Command("PLIIz Height + THX Cinema"     , "LMD94",      1));
			    cl.Add(new Command("PLIIz Height + THX Music"      , "LMD95",      1));
			    cl.Add(new Command("PLIIz Height + THX Games"      , "LMD96",      1));
			    cl.Add(new Command("PLIIz Height + THX U2/S2 Cinema", "LMD97",     1));
			    cl.Add(new Command("PLIIz Height + THX U2/S2 Music", "LMD98",      1));
			    cl.Add(new Command("PLIIz Height + THX U2/S2 Games", "LMD99",      1));
			    cl.Add(new Command("PLIIx/PLII Movie + Audyssey DSX", "LMDA0",     1));
			    cl.Add(new Command("PLIIx/PLII Music + Audyssey DSX", "LMDA1",     1));
			    cl.Add(new Command("PLIIx/PLII Game + Audyssey DSX" , "LMDA2",     1));
			    cl.Add(new Command("Neo:6 Cinema + Audyssey DSX"   , "LMDA3",      1));
			    cl.Add(new Command("Neo:6 Music + Audyssey DSX"    , "LMDA4",      1));
			    cl.Add(new Command("Neural Surround + Audyssey DSX", "LMDA5",      1));
			    cl.Add(new Command("Neural Digital Music + Audyssey DSX", "LMDA6", 1));
			    cl.Add(new Command("Dolby EX + Audyssey DSX"       , "LMDA7",      1));
			    // The group ends with stepping and category codes ("UP", "DOWN", "MOVIE", "MUSIC",
			    // "GAME") and then the query.
			    cl.Add(new Command("Listening Mode Wrap-Around Up" , "LMDUP",      1));
			    cl.Add(new Command("Listening Mode Wrap-Around Down", "LMDDOWN",     1));
			    cl.Add(new Command("Listening Mode Wrap-Around Up" , "LMDMOVIE",     1));
			    cl.Add(new Command("Listening Mode Wrap-Around Up" , "LMDMUSIC",     1));
			    cl.Add(new Command("Listening Mode Wrap-Around Up" , "LMDGAME",      1));
			    cl.Add(new Command("Get Listening Mode"            , "LMDQSTN",      1));
			    // Late night has four fixed levels; their labels hold "@" and "," text that is
			    // kept as plain label content.
			    cl.Add(new Command("====== Late Night Command ", "", 1));
			    cl.Add(new Command("Late Night Off",           "LTN00",      1));
			    cl.Add(new Command("Late Night Low@DolbyDigital,On@Dolby TrueHD",   "LTN01",      1));
			    cl.Add(new Command("Late Night High@DolbyDigital,(On@Dolby TrueHD)", "LTN02",      1));
			    cl.Add(new Command("Late Night Auto@Dolby TrueHD"  , "LTN03",      1));
			    cl.Add(new Command("Late Night State Wrap-Around Up", "LTNUP",     1));
			    cl.Add(new Command("Get Late Night Level",     "LTNQSTN",      1));
			    // Re-EQ/Academy filter has three fixed states, a wrap-around and a query.
			    cl.Add(new Command("====== Re-EQ/Academy Filter Command ", "", 1));
			    cl.Add(new Command("Both Off/Cinema Off",      "RAS00",      1));
			    cl.Add(new Command("Re-EQ On/Cinema On",       "RAS01",      1));
			    cl.Add(new Command("Academy On",               "RAS02",      1));
			    cl.Add(new Command("Re-EQ/Academy State Wrap-Around Up", "RASUP",  1));
			    cl.Add(new Command("Get Re-EQ/Academy State",  "RASQSTN",      1));
			    // The room-correction entries here and the two dynamic groups after them each use
			    // fixed numeric states, a wrap-around and a query.
			    cl.Add(new Command("====== Audyssey 2EQ/MultEQ/MultEQ XT", "", 1));
			    cl.Add(new Command("Audyssey 2EQ/MultEQ/MultEQ XT Off", "ADY00",      1));
			    cl.Add(new Command("Audyssey 2EQ/MultEQ/MultEQ XT On", "ADY01",      1));
			    cl.Add(new Command("Audyssey 2EQ/MultEQ/MultEQ XT State Wrap-Around Up", "ADYUP",  1));
			    cl.Add(new Command("Get Audyssey 2EQ/MultEQ/MultEQ XT State", "ADYQSTN", 1));
			    cl.Add(new Command("====== Audyssey Dynamic EQ", "", 1));
			    cl.Add(new Command("Audyssey Dynamic EQ Off",  "ADQ00",      1));
			    cl.Add(new Command("Audyssey Dynamic EQ On",   "ADQ01",      1));
			    cl.Add(new Command("Audyssey Dynamic EQ State Wrap-Around Up", "ADQUP",  1));
			    cl.Add(new Command("Get Audyssey Dynamic EQ State", "ADQQSTN",       1));
			    cl.Add(new Command("====== Audyssey Dynamic Volume", "", 1));
			    cl.Add(new Command("Audyssey Dynamic Volume Off", "ADV00",      1));
			    cl.Add(new Command("Audyssey Dynamic Volume Light", "ADV01",      1));
			    cl.Add(new Command("Audyssey Dynamic Volume Medium", "ADV02",      1));
			    cl.Add(new Command("Audyssey Dynamic Volume Heavy", "ADV03",      1));
			    cl.Add(new Command("Audyssey Dynamic Volume State Wrap-Around Up", "ADVUP",  1));
			    cl.Add(new Command("Get Audyssey Dynamic Volume State", "ADVQSTN",      1));
			    // Dolby Volume has four fixed levels, "DVL00" to "DVL03", plus wrap-around and
			    // query.
			    cl.Add(new Command("====== Dolby Volume", "", 1));
			    cl.Add(new Command("Dolby Volume Off",        "DVL00",      1));
			    cl.Add(new Command("Dolby Volume Low",        "DVL01",      1));
			    cl.Add(new Command("Dolby Volume Mid",        "DVL02",      1));
			    cl.Add(new Command("Dolby Volume High",       "DVL03",      1));
			    cl.Add(new Command("Dolby Volume State Wrap-Around Up", "DVLUP",  1));
			    cl.Add(new Command("Get Dolby Volume State",  "DVLQSTN",      1));
			    // Music Optimizer has on, off, wrap-around and a query coded "MOTQSTN".
			    cl.Add(new Command("====== Music Optimizer", "", 1));
			    cl.Add(new Command("Music Optimizer Off",     "MOT00",      1));
			    cl.Add(new Command("Music Optimizer On",      "MOT01",      1));
			    cl.Add(new Command("Music Optimizer State Wrap-Around Up", "MOTUP", 1));
			    cl.Add(new Command("Get Dolby Volume State",  "MOTQSTN",    1));
			    // Direct tuning uses the string overload with the pattern text "nnnnn" and an
			    // empty sixth argument; the label lists the accepted frequency formats for each
			    // band.
			    cl.Add(new Command("====== Tuning Command (Include Tuner Pack Model Only)", "", 1));
			    cl.Add(new Command("Directly Tuning Frequency (FM nnn.nn/AM nnnnn/XM nnnnn ch)", "TUN", 1, "string", "nnnnn", ""));
			    cl.Add(new Command("Tuning Frequency Up",      "TUNUP",      1));
			    cl.Add(new Command("Tuning Frequency Down",    "TUNDOWN",    1));
			    cl.Add(new Command("Get Tuning Frequency",     "TUNQSTN",    1));
			    cl.Add(new Command("====== Preset Command (Include Tuner Pack Model Only)", "", 1));
			    // Preset recall takes an integer from 1 to 40, passed as int bounds, so this call
			    // binds to the integer overload.
			    cl.Add(new Command("Preset",                  "PRS",        1, "integer", 1, 40));
			    cl.Add(new Command("Preset Up",               "PRSUP",      1));
			    cl.Add(new Command("Preset Down",             "PRSDOWN",    1));
			    cl.Add(new Command("Get Preset",              "PRSQSTN",    1));
			    cl.Add(new Command("====== Preset Memory Command (Include Tuner Pack Model Only)", "", 1));
			    // Preset memory is a single parameterised entry with the same 1 to 40 integer
			    // bounds and no step or query entries.
			    cl.Add(new Command("Preset Memory",           "PRM",        1, "integer", 1, 40));
			    // RDS display has three fixed modes and a wrap-around, with no query entry.
			    cl.Add(new Command("====== RDS Information Command (RDS Model Only)", "", 1));
			    cl.Add(new Command("Display RT Information",  "RDS00",      1));
			    cl.Add(new Command("Display PTY Information", "RDS01",      1));
			    cl.Add(new Command("Display TP Information",  "RDS02",      1));
			    cl.Add(new Command("Display RDS Information Wrap-Around Change",  "RDSUP",      1));
			    cl.Add(new Command("====== Scan Command (RDS Model Only", "", 1));
			    // The PTY preset uses integer bounds 1 and 30, a narrower range than the 1 to 40
			    // used by the tuner presets.
			    cl.Add(new Command("Set PTY Preset",          "PTS",        1, "integer", 1, 30));
			    cl.Add(new Command("Finish PTY Scan",         "PTSENTER",   1));
			    // Network/USB keys are fixed codes, one per remote key, including digit keys
			    // "NTC0" to "NTC9" listed in ascending order.
			    cl.Add(new Command("====== Network/USB Operation Commands", "", 1));
			    cl.Add(new Command("PLAY KEY",                "NTCPLAY",    1));
			    cl.Add(new Command("STOP KEY",                "NTCSTOP",    1));
			    cl.Add(new Command("PAUSE KEY",               "NTCPAUSE",   1));
			    cl.Add(new Command("TRACK UP KEY",            "NTCTRUP",    1));
			    cl.Add(new Command("TRACK DOWN KEY",          "NTCTRDN",    1));
			    cl.Add(new Command("FF KEY (CONTINUOUS*",     "NTCFF",      1));
			    cl.Add(new Command("REW KEY (CONTINUOUS",     "NTCREW",     1));
			    cl.Add(new Command("REPEAT KEY",              "NTCREPEAT",  1));
			    cl.Add(new Command("RANDOM KEY",              "NTCRANDOM",  1));
			    cl.Add(new Command("DISPLAY KEY",             "NTCDISPLAY", 1));
			    cl.Add(new Command("ALBUM KEY",               "NTCALBUM",   1));
			    cl.Add(new Command("ARTIST KEY",              "NTCARTIST",  1));
			    cl.Add(new Command("GENRE KEY",               "NTCGENRE",   1));
			    cl.Add(new Command("PLAYLIST KEY",            "NTCPLAYLIST",1));
			    cl.Add(new Command("RIGHT KEY",               "NTCRIGHT",   1));
			    cl.Add(new Command("LEFT KEY",                "NTCLEFT",    1));
			    cl.Add(new Command("UP KEY",                  "NTCUP",      1));
			    cl.Add(new Command("DOWN KEY",                "NTCDOWN",    1));
			    cl.Add(new Command("SELECT KEY",              "NTCSELECT",  1));
			    cl.Add(new Command("0 KEY",                   "NTC0",       1));
			    cl.Add(new Command("1 KEY",                   "NTC1",       1));
			    cl.Add(new Command("2 KEY",                   "NTC2",       1));
			    cl.Add(new Command("3 KEY",                   "NTC3",       1));
			    cl.Add(new Command("4 KEY",                   "NTC4",       1));
			    cl.Add(new Command("5 KEY",                   "NTC5",       1));
			    cl.Add(new Command("6 KEY",                   "NTC6",       1));
			    cl.Add(new Command("7 KEY",                   "NTC7",       1));
			    cl.Add(new Command("8 KEY",                   "NTC8",       1));
			    cl.Add(new Command("9 KEY",                   "NTC9",       1));
			    cl.Add(new Command("DELETE KEY",              "NTCDELETE",  1));
			    cl.Add(new Command("CAPS KEY",                "NTCCAPS",    1));
			    cl.Add(new Command("LOCATION KEY",            "NTCLOCATION",1));
			    cl.Add(new Command("LANGUAGE KEY",            "NTCLANGUAGE",1));
			    cl.Add(new Command("SETUP KEY",               "NTCSETUP",   1));
			    cl.Add(new Command("RETURN KEY",              "NTCRETURN",  1));
			    cl.Add(new Command("CH UP(for iRadio)",       "NTCCHUP",    1));
			    cl.Add(new Command("CH DOWN(for iRadio)",     "NTCCHDN",    1));
			    // The artist, album and title groups each pair a string entry with the pattern
			    // text "nnnnnnnnnn" with a "Get" query.
			    cl.Add(new Command("====== Net/USB Artist Name Info", "", 1));
			    cl.Add(new Command("Net/USB Artist Name",     "NAT",        1, "string", "nnnnnnnnnn", ""));
			    cl.Add(new Command("Get Net/USB Artist Name", "NATQSTN",    1));
			    cl.Add(new Command("====== Net/USB Album Name Info", "", 1));
			    cl.Add(new Command("Net/USB Album Name",      "NAL",        1, "string", "nnnnnnnnnn", ""));
			    cl.Add(new Command("Get Net/USB Album Name",  "NALQSTN",    1));
			    cl.Add(new Command("====== Net/USB Title Name", "", 1));
			    cl.Add(new Command("Net/USB Title Name",      "NTI",        1, "string", "nnnnnnnnnn", ""));
			    cl.Add(new Command("Get Net/USB Title Name",  "NTIQSTN",    1));
			    cl.Add(new Command("====== Net/USB Time Info", "", 1));
			    // The time entry uses the pattern text "mm:ss/mm:ss"; like the other pattern
			    // entries its sixth argument is empty.
			    cl.Add(new Command("Net/USB Time Info",       "NTM",        1, "string", "mm:ss/mm:ss", ""));
			    cl.Add(new Command("Get Net/USB Time Info",   "NTMQSTN",    1));
			    cl.Add(new Command("====== Net/USB Track Info", "", 1));
			    // The track entry uses the pattern text "cccc/tttt"; the label spells out current
			    // track and track maximum.
			    cl.Add(new Command("Net/USB Track Info (Current Track/Track Max)", "NTR", 1, "string", "cccc/tttt", ""));
			    cl.Add(new Command("Get Net/USB Track Info",   "NTRQSTN", 1));
			    cl.Add(new Command("NST====== Net/USB Play Status", "", 1));
			    cl.Add(new Command("Get Net/USB Status",       "NSTQSTN", 1));
			    cl.Add(new Command("====== Internet Radio Preset Commands", "", 1));
			    // The internet radio preset is the last main-zone entry, with integer bounds 1 to
			    // 40 like the tuner presets.
			    cl.Add(new Command("Internet Radio Preset",    "NPR",      1, "integer", 1, 40));
                break;

			// Zone 2's third argument is not the zone alone: the fixed commands pass 2, the
			// parameterised tone, balance, tuner and preset entries pass 4, and the volume entry
			// passes 1.
			case 2: // Zone 2
			    cl.Add(new Command("====== OyRemote",            "",      2));
				cl.Add(new Command("Insert Pause (in ms)",        "PAUSE", 2, "string", "millisec.", ""));
				// Zone 2 volume uses the "ZVL" code with integer bounds 0 and 100, the same bounds
				// as main volume.
				cl.Add(new Command("Volume (Zone 2)",        "ZVL",     1, "integer", 0, 100));
				cl.Add(new Command("Zone2 Standby",    "ZPW00",  2));
				cl.Add(new Command("Zone2 On",         "ZPW01",  2));
				cl.Add(new Command("Zone2 Muting Off", "ZMT00",  2));
				cl.Add(new Command("Zone2 Muting On",  "ZMT01",  2));
				cl.Add(new Command("Zone2 Muting Wrap-Around", "ZMTTG", 2));
				// Zone 2 tone and balance use the same "-A"/"+A" string bounds as the main-zone
				// tone entries.
				cl.Add(new Command("Zone2 Bass",       "ZTNB",  4, "string", "-A", "+A"));
				cl.Add(new Command("Zone2 Bass Up",    "ZTNBUP",  2));
				cl.Add(new Command("Zone2 Bass Down",  "ZTNBDOWN",  2));
				cl.Add(new Command("Zone2 Treble",     "ZTNT",   4, "string", "-A", "+A"));
				cl.Add(new Command("Zone2 Treble Up",  "ZTNTUP",  2));
				cl.Add(new Command("Zone2 Treble Down","ZTNTDOWN",  2));
				cl.Add(new Command("Zone2 Balance",    "ZBL",   4, "string", "-A", "+A"));
				cl.Add(new Command("Zone2 Treble Up",  "ZBLUP",  2));
				cl.Add(new Command("Zone2 Treble Down","ZBLDOWN",  2));
			    // Both the main tuner code "TUN" and the zone 2 tuner code "TUZ" appear here, each
			    // with the pattern text "00000". The main-zone tuner can therefore be driven from
			    // the zone 2 list.
			    cl.Add(new Command("Main Tuner",         "TUN",     4, "string", "00000", ""));
			    cl.Add(new Command("Zone2 Tuner",        "TUZ",     4, "string", "00000", ""));
			    // These bounds are written as the string literals "1" and "40". The call therefore
			    // binds to the same (string, string) overload as the pattern entries, and
			    // "integer" survives only as the fourth argument text.
			    cl.Add(new Command("Main Tuner Preset",  "PRS",     4, "integer", "1", "40"));
			    cl.Add(new Command("Zone2 Tuner Preset", "PRZ",     4, "integer", "1", "40"));
				// The codes in this run end in a lowercase "z" and are kept exactly as written.
				// The first five entries use main-zone "NTC" codes, and the following ones use the
				// zone's own "NTZ" codes.
				cl.Add(new Command("Main Network Play",  "NTCPLAYz", 2));
				cl.Add(new Command("Main Network Stop",  "NTCSTOPz", 2));
				cl.Add(new Command("Main Network Pause", "NTCPAUSEz", 2));
				cl.Add(new Command("Main Network Track Up", "NTCTRUPz", 2));
				cl.Add(new Command("Main Network Track Down", "NTCTRDNz", 2));
				cl.Add(new Command("Zone2 Network Play",  "NTZPLAYz", 2));
				cl.Add(new Command("Zone2 Network Stop",  "NTZSTOPz", 2));
				cl.Add(new Command("Zone2 Network Pause", "NTZPAUSEz", 2));
				cl.Add(new Command("Zone2 Network Track Up", "NTZTRUPz", 2));
				cl.Add(new Command("Zone2 Network Track Down", "NTZTRDNz", 2));
				cl.Add(new Command("Zone2 Network Channel Up", "NTZCHUPz", 2));
				cl.Add(new Command("Zone2 Network Channel Down", "NTZCHDNz", 2));
				// The zone 2 network station preset also passes its 1 to 40 bounds as strings.
				cl.Add(new Command("Zone2 Network Station Preset", "NPZ", 4, "integer", "1", "40"));
				// Zone 2 listening modes are a fixed subset of codes, and zone 3 and zone 4 have
				// no such group.
				cl.Add(new Command("Listening Mode Stereo (Zone 2)", "LMZ00", 2));
				cl.Add(new Command("Listening Mode Direct (Zone 2)", "LMZ01", 2));
				cl.Add(new Command("Listening Mode Mono (Zone 2)",   "LMZ0F", 2));
				cl.Add(new Command("Listening Mode Multiplex (Zone 2)", "LMZ12", 2));
				cl.Add(new Command("Listening Mode DVS(PI2) (Zone 2)", "LMZ87", 2));
				cl.Add(new Command("Listening Mode DVS(Neo6) (Zone 2)", "LMZ88", 2));
				cl.Add(new Command("Late Night Off (Zone 2)", "LTZ00", 2));
				cl.Add(new Command("Late Night Low (Zone 2)", "LTZ01", 2));
				cl.Add(new Command("Late Night Hight (Zone 2)", "LTZ02", 2));
				cl.Add(new Command("Late Night Wrap (Zone 2)", "LTZUP", 2));
				cl.Add(new Command("Re-EQ/Academy Filter Both Off (Zone 2)", "RAZ00", 2));
				cl.Add(new Command("Re-EQ On (Zone 2)", "RAZ01", 2));
				cl.Add(new Command("Academy Filter On (Zone 2)", "RAZ02", 2));
				// The zone 2 input list mirrors the main-zone input codes and order, including
				// "SLZ40" before "SLZ30", with the "SLZ" prefix.
				cl.Add(new Command("Input VCR/DVR (Zone 2)",    "SLZ00",      2));
				cl.Add(new Command("Input CBL/SAT (Zone 2)",    "SLZ01",      2));
				cl.Add(new Command("Input GAME/TV (Zone 2)",    "SLZ02",      2));
				cl.Add(new Command("Input AUX1(AUX) (Zone 2)",  "SLZ03",      2));
				cl.Add(new Command("Input AUX2 (Zone 2)",       "SLZ04",      2));
				cl.Add(new Command("Input VIDEO6 (Zone 2)",     "SLZ05",      2));
				cl.Add(new Command("Input VIDEO7 (Zone 2)",     "SLZ06",      2));
				cl.Add(new Command("Input DVD (Zone 2)",        "SLZ10",      2));
				cl.Add(new Command("Input TV/TAPE (Zone 2)",    "SLZ20",      2));
				cl.Add(new Command("Input TAPE2 (Zone 2)",      "SLZ21",      2));
				cl.Add(new Command("Input PHONO (Zone 2)",      "SLZ22",      2));
				cl.Add(new Command("Input CD (Zone 2)",         "SLZ23",      2));
				cl.Add(new Command("Input FM (Zone 2)",         "SLZ24",      2));
				cl.Add(new Command("Input AM (Zone 2)",         "SLZ25",      2));
				cl.Add(new Command("Input TUNER (Zone 2)",      "SLZ26",      2));
				cl.Add(new Command("Input MUSIC SERVER  (Zone 2)", "SLZ27",   2));
				cl.Add(new Command("Input INTERNET RADIO (Zone 2)", "SLZ28",  2));
				cl.Add(new Command("Input USB/USB(Front) (Zone 2)", "SLZ29",  2));
				cl.Add(new Command("Input USB(Rear) (Zone 2)",  "SLZ2A",      2));
				cl.Add(new Command("Input Universal PORT (Zone 2)", "SLZ40",  2));
				cl.Add(new Command("Input MULTI CH (Zone 2)",   "SLZ30",      2));
				cl.Add(new Command("Input XM*1 (Zone 2)",       "SLZ31",      2));
				cl.Add(new Command("Input SIRIUS*1 (Zone 2)",   "SLZ32",      2));
				break;

			// Zone 3 repeats zone 2's layout with its own code prefixes ("PW3", "MT3", "TN3",
			// "BL3", "SL3"). It leaves out zone 2's channel-step, listening-mode, late-night and
			// Re-EQ entries.
			case 3: // Zone 3
			    cl.Add(new Command("====== OyRemote",            "",      3));
				cl.Add(new Command("Insert Pause (in ms)",        "PAUSE", 3, "string", "millisec.", ""));
				// Zone 3 volume passes 1 as the third argument with bounds 0 and 100, the same
				// pattern as zone 2's volume entry.
				cl.Add(new Command("Volume (Zone 3)",        "VL3",     1, "integer", 0, 100));
				cl.Add(new Command("Zone3 Standby",    "PW300",  3));
				cl.Add(new Command("Zone3 On",         "PW301",  3));
				cl.Add(new Command("Zone3 Muting Off", "MT300",  3));
				cl.Add(new Command("Zone3 Muting On",  "MT301",  3));
				cl.Add(new Command("Zone3 Muting Wrap-Around", "MT3TG", 3));
				// Zone 3 tone and balance entries pass 4 and the "-A"/"+A" string bounds, as in
				// zone 2.
				cl.Add(new Command("Zone3 Bass",       "TN3B",  4, "string", "-A", "+A"));
				cl.Add(new Command("Zone3 Bass Up",    "TN3BUP",  3));
				cl.Add(new Command("Zone3 Bass Down",  "TN3BDOWN",  3));
				cl.Add(new Command("Zone3 Treble",     "TN3T",   4, "string", "-A", "+A"));
				cl.Add(new Command("Zone3 Treble Up",  "TN3TUP",  3));
				cl.Add(new Command("Zone3 Treble Down","TN3TDOWN",  3));
				cl.Add(new Command("Zone3 Balance",    "BL3",   4, "string", "-A", "+A"));
				cl.Add(new Command("Zone3 Treble Up",  "BL3UP",  3));
				cl.Add(new Command("Zone3 Treble Down","BL3DOWN",  3));
			    // The main tuner "TUN" is listed again next to the zone 3 tuner "TU3", both with
			    // the pattern text "00000".
			    cl.Add(new Command("Main Tuner",         "TUN",     4, "string", "00000", ""));
			    cl.Add(new Command("Zone3 Tuner",        "TU3",     4, "string", "00000", ""));
			    // As in zone 2, the preset bounds are string literals and bind to the string
			    // overload.
			    cl.Add(new Command("Main Tuner Preset",  "PRS",     4, "integer", "1", "40"));
			    cl.Add(new Command("Zone3 Tuner Preset", "PR3",     4, "integer", "1", "40"));
				cl.Add(new Command("Main Network Play",  "NTCPLAYz", 3));
				cl.Add(new Command("Main Network Stop",  "NTCSTOPz", 3));
				cl.Add(new Command("Main Network Pause", "NTCPAUSEz", 3));
				cl.Add(new Command("Main Network Track Up", "NTCTRUPz", 3));
				cl.Add(new Command("Main Network Track Down", "NTCTRDNz", 3));
				cl.Add(new Command("Zone3 Network Play",  "NT3PLAYz", 3));
				cl.Add(new Command("Zone3 Network Stop",  "NT3STOPz", 3));
				cl.Add(new Command("Zone3 Network Pause", "NT3PAUSEz", 3));
				cl.Add(new Command("Zone3 Network Track Up", "NT3TRUPz", 3));
				cl.Add(new Command("Zone3 Network Track Down", "NT3TRDNz", 3));
				// The zone 3 network station preset ("NP3") takes string bounds "1" and "40".
				cl.Add(new Command("Zone3 Network Station Preset", "NP3", 4, "integer", "1", "40"));
				// The zone 3 inputs use the "SL3" prefix with the same suffix order as the other
				// zones, "SL340" before "SL330".
				cl.Add(new Command("Input VCR/DVR (Zone 3)",    "SL300",      3));
				cl.Add(new Command("Input CBL/SAT (Zone 3)",    "SL301",      3));
				cl.Add(new Command("Input GAME/TV (Zone 3)",    "SL302",      3));
				cl.Add(new Command("Input AUX1(AUX) (Zone 3)",  "SL303",      3));
				cl.Add(new Command("Input AUX2 (Zone 3)",       "SL304",      3));
				cl.Add(new Command("Input VIDEO6 (Zone 3)",     "SL305",      3));
				cl.Add(new Command("Input VIDEO7 (Zone 3)",     "SL306",      3));
				cl.Add(new Command("Input DVD (Zone 3)",        "SL310",      3));
				cl.Add(new Command("Input TV/TAPE (Zone 3)",    "SL320",      3));
				cl.Add(new Command("Input TAPE2 (Zone 3)",      "SL321",      3));
				cl.Add(new Command("Input PHONO (Zone 3)",      "SL322",      3));
				cl.Add(new Command("Input CD (Zone 3)",         "SL323",      3));
				cl.Add(new Command("Input FM (Zone 3)",         "SL324",      3));
				cl.Add(new Command("Input AM (Zone 3)",         "SL325",      3));
				cl.Add(new Command("Input TUNER (Zone 3)",      "SL326",      3));
				cl.Add(new Command("Input MUSIC SERVER  (Zone 3)", "SL327",   3));
				cl.Add(new Command("Input INTERNET RADIO (Zone 3)", "SL328",  3));
				cl.Add(new Command("Input USB/USB(Front) (Zone 3)", "SL329",  3));
				cl.Add(new Command("Input USB(Rear) (Zone 3)",  "SL32A",      3));
				cl.Add(new Command("Input Universal PORT (Zone 3)", "SL340",  3));
				cl.Add(new Command("Input MULTI CH (Zone 3)",   "SL330",      3));
				cl.Add(new Command("Input XM*1 (Zone 3)",       "SL331",      3));
				cl.Add(new Command("Input SIRIUS*1 (Zone 3)",   "SL332",      3));
				break;

			// Zone 4 is the smallest zone block: heading, pause, volume, power, muting and inputs,
			// with no tone, tuner or network entries.
			case 4: // Zone 4
			    cl.Add(new Command("====== OyRemote",            "",      4));
				cl.Add(new Command("Insert Pause (in ms)",        "PAUSE", 4, "string", "millisec.", ""));
				// Zone 4 volume ("VL4") follows the same pattern: third argument 1, integer bounds
				// 0 and 100.
				cl.Add(new Command("Volume (Zone 4)",        "VL4",     1, "integer", 0, 100));
				cl.Add(new Command("Zone4 Standby",    "PW400",  4));
				cl.Add(new Command("Zone4 On",         "PW401",  4));
				cl.Add(new Command("Zone4 Muting Off", "MT400",  4));
				cl.Add(new Command("Zone4 Muting On",  "MT401",  4));
				cl.Add(new Command("Zone4 Muting Wrap-Around", "MT4TG", 4));
				// The zone 4 inputs use the "SL4" prefix and keep the shared suffix order.
				cl.Add(new Command("Input VCR/DVR (Zone 4)",    "SL400",      4));
				cl.Add(new Command("Input CBL/SAT (Zone 4)",    "SL401",      4));
				cl.Add(new Command("Input GAME/TV (Zone 4)",    "SL402",      4));
				cl.Add(new Command("Input AUX1(AUX) (Zone 4)",  "SL403",      4));
				cl.Add(new Command("Input AUX2 (Zone 4)",       "SL404",      4));
				cl.Add(new Command("Input VIDEO6 (Zone 4)",     "SL405",      4));
				cl.Add(new Command("Input VIDEO7 (Zone 4)",     "SL406",      4));
				cl.Add(new Command("Input DVD (Zone 4)",        "SL410",      4));
				cl.Add(new Command("Input TV/TAPE (Zone 4)",    "SL420",      4));
				cl.Add(new Command("Input TAPE2 (Zone 4)",      "SL421",      4));
				cl.Add(new Command("Input PHONO (Zone 4)",      "SL422",      4));
				cl.Add(new Command("Input CD (Zone 4)",         "SL423",      4));
				cl.Add(new Command("Input FM (Zone 4)",         "SL424",      4));
				cl.Add(new Command("Input AM (Zone 4)",         "SL425",      4));
				cl.Add(new Command("Input TUNER (Zone 4)",      "SL426",      4));
				cl.Add(new Command("Input MUSIC SERVER  (Zone 4)", "SL427",   4));
				cl.Add(new Command("Input INTERNET RADIO (Zone 4)", "SL428",  4));
				cl.Add(new Command("Input USB/USB(Front) (Zone 4)", "SL429",  4));
				cl.Add(new Command("Input USB(Rear) (Zone 4)",  "SL42A",      4));
				cl.Add(new Command("Input Universal PORT (Zone 4)", "SL440",  4));
				cl.Add(new Command("Input MULTI CH (Zone 4)",   "SL430",      4));
				cl.Add(new Command("Input XM*1 (Zone 4)",       "SL431",      4));
				cl.Add(new Command("Input SIRIUS*1 (Zone 4)",   "SL432",      4));
				break;
		}	//end of switch(zone)
	}	//end of constructor CommandList
}	//end of class CommandList
//===================================================================================
/// <summary>
/// Starts the program with its main window.
/// </summary>
static class Program
{
    /// <summary>
    /// Windows Forms needs the UI thread in a single-threaded COM apartment; without this
    /// attribute, common dialogs and clipboard access can fail.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Must run before any control is created, so it comes before Form1 is constructed;
        // controls made earlier keep the classic look.
        Application.EnableVisualStyles();
        // Application.Run starts the message loop on this thread and returns only after the form
        // passed in has closed, which then ends Main and the process.
        Application.Run(new Form1());
    }
}
//===================================================================================
}	//end of namespace OyRemote
