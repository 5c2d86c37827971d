/*
 * This is the application's main form. It restores its saved window state and bounds, builds the
 * menu and a column of status notes, and searches for a script unless Control is held. Static Add
 * methods rewrite each note behind a fixed label through the static This and note fields, so one
 * window instance is expected. On closing it shuts down the solver and the pipe, logs the
 * shutdown, and then either deletes the registry account or saves the window state and bounds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace ScriptedController
  {
  public class MainWindow : Form
    {
    public static MainWindow This;
    public static Font BasicFont; 
    static Note Script;
    static Note Bytes;
    static Note LoggerFile;
    static Note LoggerStatus;
    static Note Solver;
    static Note Model;
    static Note MessageParser;
    static Note FileIO;
    static Note Task;
    static Note WorkStatus;
    static Note ElapsedTime;
    public MainWindow ()
      {
      // This and the notes are static and are set only here, so every static Add method and
      // CloseApplication need this constructor to have run first.
      This = this;
      BasicFont = This.Font;
      RegistryManager.CreateAccount ();
      Text = AppMain.AppName;
      Icon = ResourceManager.GetAppIcon();
      WindowState = (FormWindowState)WindowStateManager.GetState();
      // A Manual start position makes the form use the Location set below instead of a position
      // chosen by Windows.
      StartPosition = FormStartPosition.Manual;
      Rectangle R = WindowLocationManager.GetLocation ();
      Size = new Size (R.Width, R.Height);
      Location = new Point (R.X, R.Y);
      M_TopLevel.Create ();
      Menu = M_TopLevel.Instance;
      Script = new Note(this,   20, 10, "");
      Bytes = new Note(this, 20, 25, "");
      LoggerFile = new Note(this, 20, 45, "");
      LoggerStatus = new Note(this, 20, 60, "");
      Solver = new Note(this, 20, 80, "");
      Model = new Note(this, 20, 95, "");
      MessageParser = new Note(this, 20, 115, "");
      FileIO = new Note(this, 20, 135, "");
      Task = new Note(this, 20, 160, "");
      WorkStatus = new Note(this, 20, 175, "");
      ElapsedTime = new Note(this,20, 190, "");
      // Seeds every note with its label and a starting value before any real status arrives.
      AddScript("None");
      AddBytes ("0");
      AddLoggerFile("None");
      AddLoggerStatus("None");
      AddModel ("None");
      AddSolver ("None");
      AddMessageParser("Not Installed");
      AddFileIO("Idle");
      AddTask("None");
      AddWorkStatus("Ready");
      AddElapsedTime("0");
      StatusBarManager.Create (this);
      // The pipe ID is fixed once per run, at startup.
      IPC_Pipe_ID.Install();
      Visible = true;
      // Holding Control while the window opens skips the automatic script search.
      if (Control.ModifierKeys != Keys.Control)
        {
        Manager_Script.FindScript ();
        }
     }

    protected override void OnClosing(CancelEventArgs CEA)
      {
      base.OnClosing(CEA);
      Solver_Manager.Close();
      IPC_Pipe.Close();
      IO_LoggerFile.Post("Closing Logger File And Shutting Down.");
      // When the registry option is checked, the stored account is deleted and no window settings
      // are saved.
      if(Advanced_Registry.IsChecked)
        {
        RegistryManager.DeleteAccount();
        }
      else
        {
        // Bounds are saved only from a normal window. A maximized window stores just its state, so
        // the earlier normal bounds are kept, and a minimized window saves nothing.
        if(WindowState == FormWindowState.Normal)
          {
          WindowStateManager.SetState((int)FormWindowState.Normal);
          Rectangle R = new Rectangle();
          R.Width = Size.Width;
          R.Height = Size.Height;
          R.X = Location.X;
          R.Y = Location.Y;
          WindowLocationManager.SetLocation(R);
          }
        else if(WindowState == FormWindowState.Maximized)
          {
          WindowStateManager.SetState((int)FormWindowState.Maximized);
          }
        }
      }

    /// <summary>
    /// The title is rebuilt from the app name each time, so repeated calls do not stack. For
    /// example, "abc" gives AppName : abc.
    /// </summary>
    public static void AppendTitle (string Text)
      {
      This.Text = AppMain.AppName + " : " + Text;
      }

    /// <summary>
    /// Close raises OnClosing, so the shutdown steps above run as well.
    /// </summary>
    public static void CloseApplication()
      {
      This.Close();
      }

    public static void AddScript (string Text)
      {
      Script.Text = "Script : " + Text;
      }

    public static void AddBytes (string Text)
      {
      Bytes.Text = "Bytes : " + Text;
      }

    public static void AddLoggerFile (string Text)
      {
      LoggerFile.Text = "Logger File : " + Text;
      }

    public static void AddLoggerStatus (string Text)
      {
      LoggerStatus.Text = "Status : " + Text;
      }

    public static void AddSolver (string Text)
      {
      Solver.Text = "Solver : " + Text;
      }

    public static void AddModel (string Text)
      {
      Model.Text = "Model : " + Text;
      }

    public static void AddMessageParser(string Text)
      {
      MessageParser.Text = "Message Parser : " + Text;
      }

    public static void AddFileIO (string Text)
      {
      FileIO.Text = "File IO : " + Text;
      }

    public static void AddTask (string Text)
      {
      Task.Text = "Task : " + Text;
      }

    public static void AddWorkStatus(string Text)
      {
      WorkStatus.Text = "Work Status : " + Text;
      }

    public static void AddElapsedTime(string Text)
      {
      ElapsedTime.Text = "Elapsed Time : " + Text;
      }
    }
  }
