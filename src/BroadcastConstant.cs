/// <summary>
/// Groups string constants by scene into three nested classes, each built by joining a private
/// prefix with an underscore and a suffix. Because every piece is a compile-time constant, each
/// joined value is also const, so it can serve as a case label or attribute argument. All three
/// classes use the same prefix text, so a value's identity rests on its suffix alone, not on the
/// class that declares it. A suffix repeated in two classes therefore yields two names for one
/// string.
/// </summary>
public class BroadcastConstant {

		public class GameScene{
				/// <summary>
				/// Only this class sees this prefix, but it holds the same text as the prefixes in
				/// the other two classes.
				/// </summary>
				private const string PREFIX = "SCENE_NAME";
				public const string LOSE_LIFE_SCORE = PREFIX + "_LOSE_LIFE_SCORE";
				public const string EARN_SCORE = PREFIX + "_EARN_SCORE";
				public const string EARN_PERFECT_SCORE = PREFIX + "_EARN_PERFECT_SCORE";
				public const string MORE_FAST = PREFIX + "_MORE_FAST";
				public const string TRIGGER_OUT = PREFIX + "_TRIGGER_OUT";
				public const string CHANGE_TAG = PREFIX + "_CHANGE_TAG";
				public const string PAUSE_GAME = PREFIX + "_PAUSE_GAME";
				public const string RESUME_GAME = PREFIX + "_RESUME_GAME";
				/// <summary>
				/// Joins to the same string as MainMenuScene.GOOGLE_SIGN_IN, so the two compare
				/// equal.
				/// </summary>
				public const string GOOGLE_SIGN_IN = PREFIX + "_GOOGLE_SIGN_IN";
				public const string GOOGLE_SIGNED = PREFIX + "_GOOGLE_SIGNED";
				public const string LEADERBOARD_SIGN_IN = PREFIX + "_LEADERBOARD_SIGN_IN";

				/// <summary>
				/// Six separate strings from ZERO to FIVE; the words only name them and carry no
				/// numeric value the code could count with.
				/// </summary>
				public const string SPEED_UP_ZERO = PREFIX + "_SPEED_UP_ZERO";
				public const string SPEED_UP_ONE = PREFIX + "_SPEED_UP_ONE";
				public const string SPEED_UP_TWO = PREFIX + "_SPEED_UP_TWO";
				public const string SPEED_UP_THREE = PREFIX + "_SPEED_UP_THREE";
				public const string SPEED_UP_FOUR = PREFIX + "_SPEED_UP_FOUR";
				public const string SPEED_UP_FIVE = PREFIX + "_SPEED_UP_FIVE";

				public const string SWING_LEVEL_ONE = PREFIX + "_SWING_LEVEL_ONE";

				/// <summary>
				/// The suffix here is _TRANSFORM_POSITION, so the string does not contain the
				/// field's name.
				/// </summary>
				public const string TRANSFORM_PARENT = PREFIX + "_TRANSFORM_POSITION";
				public const string STOP_MAIN_MENU_BACKGROUND_SOUND = PREFIX + "_STOP_MAIN_MENU_BACKGROUND_SOUND";

				public const string PERFECT_ONE = PREFIX + "_PERFECT_ONE";
				public const string PERFECT_TWO = PREFIX + "_PERFECT_TWO";
				public const string PERFECT_THREE = PREFIX + "_PERFECT_THREE";
				public const string PERFECT_FOUR = PREFIX + "_PERFECT_FOUR";
				public const string PERFECT_FIVE = PREFIX + "_PERFECT_FIVE";

				/// <summary>
				/// Equal to GameOverScene.BACK_MAIN_MENU, since both join the same prefix text and
				/// suffix.
				/// </summary>
				public const string BACK_MAIN_MENU = PREFIX + "_BACK_MAIN_MENU";

				public const string LEAVE_GAME_MENU = PREFIX + "_LEAVE_GAME_MENU";

				public const string BLOCK_DOWN = PREFIX + "_BLOCK_DOWN";
				public const string PERFECT_BLOCK = PREFIX + "_PERFECT_BLOCK";

				public const string NEW_PREFAB = PREFIX + "_NEW_PREFAB";
				/// <summary>
				/// Three separate strings, one per word from ONE to THREE.
				/// </summary>
				public const string LIFE_ONE = PREFIX + "_LIFE_ONE";
				public const string LIFE_TWO = PREFIX + "_LIFE_TWO";
				public const string LIFE_THREE = PREFIX + "_LIFE_THREE";

				public const string BLOCK_BLAST = PREFIX + "_BLOCK_BLAST";

				public const string PERFECT_BOX_SOUND = PREFIX + "_PERFECT_BOX_SOUND";

				public const string BOX_COUNTING = PREFIX + "_BOX_COUNTING";
				public const string FIRST_BOX_COUNTING = PREFIX + "_FIRST_BOX_COUNTING";

				public const string FIRST_PREFAB =PREFIX + "_FIRST_PREFAB";

				/// <summary>
				/// Ten strings from ONE to TEN; code that picks one by a count must map each number
				/// to its field by hand.
				/// </summary>
				public const string PARENT_MOVE_ONE = PREFIX + "_PARENT_MOVE_ONE";
				public const string PARENT_MOVE_TWO = PREFIX + "_PARENT_MOVE_TWO";
				public const string PARENT_MOVE_THREE = PREFIX + "_PARENT_MOVE_THREE";
				public const string PARENT_MOVE_FOUR = PREFIX + "_PARENT_MOVE_FOUR";
				public const string PARENT_MOVE_FIVE = PREFIX + "_PARENT_MOVE_FIVE";
				public const string PARENT_MOVE_SIX = PREFIX + "_PARENT_MOVE_SIX";
				public const string PARENT_MOVE_SEVEN = PREFIX + "_PARENT_MOVE_SEVEN";
				public const string PARENT_MOVE_EIGHT = PREFIX + "_PARENT_MOVE_EIGHT";
				public const string PARENT_MOVE_NINE = PREFIX + "_PARENT_MOVE_NINE";
		  	public const string PARENT_MOVE_TEN = PREFIX + "_PARENT_MOVE_TEN";

				public const string RESET_BOX = PREFIX + "_RESET_BOX";
    		public const string ASSIGN_TARGET = PREFIX + "_ASSIGN_TARGET";

		}

		public class GameOverScene{
				/// <summary>
				/// Same prefix text as in GameScene, so a suffix repeated here gives an identical
				/// value.
				/// </summary>
				private const string PREFIX = "SCENE_NAME";

				public const string BACK_GAME = PREFIX + "_BACK_GAME";

				public const string IN_GAME_OVER_SCENE= PREFIX + "_IN_GAME_OVER_SCENE";

				/// <summary>
				/// Joins to the same string as GameScene.BACK_MAIN_MENU.
				/// </summary>
				public const string BACK_MAIN_MENU = PREFIX + "_BACK_MAIN_MENU";

				public const string SHARE_BUTTON_PRESS = PREFIX + "_SHARE_BUTTON_PRESS";

		}

		public class MainMenuScene{
				/// <summary>
				/// Same prefix text again, so values here can match GameScene values with the same
				/// suffix.
				/// </summary>
				private const string PREFIX = "SCENE_NAME";

				public const string SIGN_IN_FAILED = PREFIX + "_SIGN_IN_FAILED";
				public const string SIGN_IN_SUCCESS = PREFIX + "_SIGN_IN_SUCCESS";


				public const string PLAY_BUTTON_PRESS = PREFIX + "_PLAY_BUTTON_PRESS";
				public const string SIGN_IN_BUTTON_PRESS = PREFIX + "_SIGN_IN_BUTTON_PRESS";
				public const string LEADERBOARD_BUTTON_PRESS = PREFIX + "_LEADERBOARD_BUTTON_PRESS";
				public const string ACHIEVEMENT_BUTTON_PRESS = PREFIX + "_ACHIEVEMENT_BUTTON_PRESS";
				public const string QUIT_BUTTON_PRESS = PREFIX + "_QUIT_BUTTON_PRESS";
				public const string MUTE_BUTTON_PRESS = PREFIX + "_MUTE_BUTTON_PRESS";
				public const string UNMUTE_BUTTON_PRESS = PREFIX + "_UNMUTE_BUTTON_PRESS";

				public const string IN_MAIN_MENU = PREFIX + "_IN_MAIN_MENU";

				public const string CANCEL_QUIT = PREFIX + "_CANCEL_QUIT";

				public const string RATE_MENU = PREFIX + "_RATE_MENU";

				public const string RATE_PRESS = PREFIX + "_RATE_PRESS";

				public const string QUIT_OR_RATE = PREFIX + "_QUIT_OR_RATE";

				/// <summary>
				/// Equal to GameScene.GOOGLE_SIGN_IN; GOOGLE_SIGN_IN_ERROR below has a longer
				/// suffix, so it stays distinct.
				/// </summary>
				public const string GOOGLE_SIGN_IN = PREFIX + "_GOOGLE_SIGN_IN";

				public const string GOOGLE_SIGN_IN_ERROR = PREFIX + "_GOOGLE_SIGN_IN_ERROR";
		}
}
