/*
 * Plays every game mode through the app's pages with a Phone, and drives the game engines directly
 * to pin down their scoring, help, letter moves and puzzle rules. Page tests open a game from a
 * start page button, answer each step through named controls picked using the step's view model,
 * and check the score on the finish page and in the saved settings. Engine tests build an engine
 * for a category, call InitGame, then HandleStep, Help and GoToNextStep, and read the step's
 * running score and the statistics saved by UserSettingsViewModel. Each test makes a new Phone
 * first, so the saved score starts at 0.
 */
using System;
using System.Linq;
using System.Threading;
using SkiaSharp;
using WordCardGame.Core.Game;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.ViewModels.GameSteps;
using WordCardGame.Core.Views;
using Xamarin.Forms;
using Xunit;

namespace WordCardGame.Tests
{
    public class GameTests
    {
        /// <summary>Answers each step right through the page, then goes to the next, until the finish page shows.</summary>
        private static void PlayToFinish(Phone phone, Page game, Action<BaseStepViewModel> answer, int steps = 20)
        {
            // The page's BindingContext is read again each time round, because moving on binds the
            // page to the next step's view model. No next button is tapped after the last answer;
            // the app opens the finish page by itself.
            for (int i = 0; i < steps; i++)
            {
                var step = (BaseStepViewModel)game.BindingContext;
                Assert.Equal($"{i + 1}/{steps}", step.StepDescription);
                answer(step);
                Assert.True(step.IsAnswered);
                if (i < steps - 1) phone.TapButtonShowing("app_icon_next");
            }
        }

        /// <summary>
        /// The score shows both in the finish page's label and in the settings view model the page
        /// is bound to, and the two must agree.
        /// </summary>
        private static void AssertFinished(Phone phone, int score)
        {
            var finish = Assert.IsType<FinishPage>(phone.Shown);
            Assert.Equal(score.ToString(), finish.FindByName<Label>("LabelGameScoreValue").Text);
            Assert.Equal(score, ((UserSettingsViewModel)finish.BindingContext).Score);
        }

        [Fact]
        public void GuessPicturePlaysToTheFinish()
        {
            var phone = new Phone();
            var game = phone.OpenGame<GuessPictureGamePage>("ButtonGuessPicture");
            // The picture to tap is named Image plus the correct option's index in Options. One
            // point per step gives 20 for 20 steps.
            PlayToFinish(phone, game, step => phone.Tap("Image" + step.Options.IndexOf(step.CorrectOption)));
            AssertFinished(phone, 20);
        }

        [Fact]
        public void GuessWordPlaysToTheFinishAndItsPictureOpensInTheViewer()
        {
            var phone = new Phone();
            var game = phone.OpenGame<GuessWordGamePage>("ButtonGuessWord");
            // The page has exactly one Image, the word's picture. Tapping it opens the viewer on
            // the current word, and popping the detail NavigationPage returns to the same step
            // before play starts.
            var picture = Phone.Descendants(game).OfType<Image>().Single();
            phone.Tap(picture);
            var viewer = Assert.IsType<ImageViewerPage>(phone.Shown);
            Assert.Equal(((GuessStepViewModel)game.BindingContext).CorrectOption.Word.ImageUrl, ((ImageViewerViewModel)viewer.BindingContext).Word.ImageUrl);
            ((NavigationPage)phone.Main.Detail).PopAsync();

            PlayToFinish(phone, game, step => phone.Tap("Button" + step.Options.IndexOf(step.CorrectOption)));
            AssertFinished(phone, 20);
        }

        [Fact]
        public void OpenPicturePlaysToTheFinish()
        {
            var phone = new Phone();
            var game = phone.OpenGame<GuessPartialPictureGamePage>("ButtonGuessPartialPicture");
            PlayToFinish(phone, game, step => phone.Tap("Button" + step.Options.IndexOf(step.CorrectOption)));
            // Three points per step gives 60 for 20 steps.
            AssertFinished(phone, 60);
        }

        [Fact]
        public void BuildWordPlaysToTheFinishAndShowsTheTranslationOnceAnswered()
        {
            var phone = new Phone();
            // Russian is saved before the game opens so each word gets a translation, shown in a
            // label that stays hidden until the step is answered.
            new UserSettingsViewModel { Lang = new WordCardGame.Core.Models.Language("ru") }.Save();
            var game = phone.OpenGame<BuildWordGamePage>("ButtonBuildWord");
            var translation = Phone.Descendants(game).OfType<Label>().First(l => l.Text == ((BaseStepViewModel)game.BindingContext).CorrectOption.Word.TranslatedText);
            Assert.False(translation.IsVisible);

            PlayToFinish(phone, game, step =>
            {
                foreach (var letter in step.CorrectOption.Word.OriginalText)
                    phone.Tap(game.FindByName<Grid>("MixedWord").Children.First(b => ((Button)b).Text == letter.ToString()));
            });

            // The same label, now bound to the last step, is visible once that step is answered.
            Assert.True(translation.IsVisible);
            AssertFinished(phone, 60);
        }

        [Fact]
        public void SlidePuzzleAsksForTheWholePictureThenPlaysToTheFinish()
        {
            var phone = new Phone();
            var game = phone.OpenGame<GuessPuzzlePage>("ButtonGuessPuzzle");
            var step = (PuzzleStepViewModel)game.BindingContext;
            // Choosing the right word before the picture is whole only raises an alert, and
            // accepting that alert leaves the step unanswered.
            phone.Tap("Button" + step.Options.IndexOf(step.CorrectOption));
            Assert.Equal("Puzzle is not completed", phone.Alerts.Single().Title);
            phone.Answer(true);
            Assert.False(step.IsAnswered);

            PlayToFinish(phone, game, s =>
            {
                var puzzle = ((PuzzleStepViewModel)s).Puzzle;
                // Once the parts are reordered, tapping part 10, which sits next to the empty
                // part, completes the picture. Only then does choosing the right word answer the
                // step. Ten steps of 7 points give 70.
                OneMoveFromWhole(puzzle);
                var items = game.FindByName<CollectionView>("PuzzleView").Items;
                Assert.Equal(12, items.Count);
                phone.Tap(items.Single(i => ((PuzzleItemViewModel)i.BindingContext).Index == 10));
                Assert.True(((PuzzleStepViewModel)s).IsPuzzleCompleted);
                phone.Tap("Button" + s.Options.IndexOf(s.CorrectOption));
            }, 10);
            AssertFinished(phone, 70);
        }

        [Fact]
        public void FinishOkShowsTheInterstitialAndGoesBackToStart()
        {
            var phone = new Phone();
            phone.Main.NavigateToPage(new NavigationPage(new FinishPage(3)));
            // Tapping OK on the finish page prints the interstitial line and leads back to the
            // start page.
            Assert.Contains("AdMob: interstitial ca-app-pub-3940256099942544/1033173712 shown", Phone.Printed(() => phone.Tap("ButtonOk")));
            Assert.IsType<StartPage>(phone.Shown);
        }

        [Fact]
        public void SpeakSaysTheEnglishWordOnlyAfterTheAnswer()
        {
            var phone = new Phone();
            var game = phone.OpenGame<GuessWordGamePage>("ButtonGuessWord");
            var step = (GuessStepViewModel)game.BindingContext;
            // Before an answer the speak button is hidden. Calling the engine's Speak directly,
            // through the page's private _gameEngine field, prints nothing.
            Assert.False(game.FindByName<ImageButton>("ButtonSpeak").IsVisible);
            Assert.DoesNotContain("Speak", Phone.Printed(() => ((IGameEngine<GuessStepViewModel>)Engine(game)).Speak().Wait()));

            // Any answer, right or wrong, lets the speak button say the English word.
            phone.Tap("Button0");
            Assert.Equal("Speak: " + step.CorrectOption.Word.OriginalText + Environment.NewLine, Phone.Printed(() => phone.Tap("ButtonSpeak")));
        }

        [Fact]
        public void GuessOptionScoresRightAndWrongOnceAStep()
        {
            new Phone();
            var engine = new GuessOptionGameEngine(Phone.Category("Animals"), 20);
            var step = engine.InitGame();
            var wrong = step.Options.First(o => o != step.CorrectOption);

            // Only the first answer in a step counts: after a wrong one, the correct option stays
            // Default and the score stays at -1.
            engine.HandleStep(wrong);
            engine.HandleStep(step.CorrectOption);
            Assert.Equal(new[] { WordState.Incorrect, WordState.Default }, new[] { wrong.State, step.CorrectOption.State });
            Assert.Equal(-1, step.Score);

            // Scores are a running total, so a right answer moves -1 to 0. Progress is 2 of 20
            // steps, 0.1. The saved statistics are score 0 from 2 answers, 1 right and 1 wrong.
            step = engine.GoToNextStep();
            engine.HandleStep(step.CorrectOption);
            Assert.Equal(WordState.Correct, step.CorrectOption.State);
            Assert.Equal(0, step.Score);
            Assert.Equal(0.1, step.Progress, 3);
            Assert.Equal(new[] { 0, 2, 1, 1 }, Statistics());
            Assert.Equal("3/20", engine.GoToNextStep().StepDescription);
            // Going back returns the same step object, not a new one.
            Assert.Same(step, engine.GoToPrevStep());
        }

        [Fact]
        public void OpenPictureHelpOpensAPartForAScoreAndTheAnswerShowsItAll()
        {
            new Phone();
            var engine = new GuessPartialPictureGameEngine(Phone.Category("Colors"), 20);
            var step = engine.InitGame();
            // Of the 12 parts, 9 start covered, and each Help uncovers one more at the cost of a
            // point.
            Assert.Equal(9, CoveredParts(step));

            engine.Help(step);
            Assert.Equal(8, CoveredParts(step));
            Assert.Equal(-1, step.Score);

            // A wrong answer uncovers the whole picture and takes the score from -1 to -4. Help
            // after the answer changes nothing: the saved score stays -4, with 1 answer and none
            // right.
            engine.HandleStep(step.Options.First(o => o != step.CorrectOption));
            Assert.Equal(0, CoveredParts(step));
            Assert.Equal(-4, step.Score);
            engine.Help(step);
            Assert.Equal(new[] { -4, 1, 0, 1 }, Statistics());
        }

        [Fact]
        public void BuildWordMovesLettersAsTheRulesSayAndJudgesTheFullWord()
        {
            new Phone();
            var engine = new BuildWordGameEngine(Phone.Category("Animals"), 20);
            var step = engine.InitGame();
            var word = step.CorrectOption.Word.OriginalText;
            LetterViewModel Lower(char c) => step.MixedLetters.First(l => l.Text == c.ToString());

            // Tapping a lower letter moves it into the first free slot and empties its button.
            var first = Lower(word[0]);
            engine.HandleStep(first);
            Assert.Equal(new[] { word[0].ToString(), "" }, new[] { step.Letters[0].Text, first.Text });
            var second = Lower(word[1]);
            engine.HandleStep(second);
            // Only the last filled slot can be sent back. Tapping slot 0 while slot 1 is filled
            // does nothing, while tapping slot 1 returns its letter to the button it came from.
            engine.HandleStep(step.Letters[0]);
            Assert.Equal(word.Substring(0, 2), step.Letters[0].Text + step.Letters[1].Text);
            engine.HandleStep(step.Letters[1]);
            Assert.Equal(new[] { "", word[1].ToString() }, new[] { step.Letters[1].Text, second.Text });

            // Filling the rest in order answers the step for 3 points, with every slot marked
            // Correct.
            foreach (var letter in word.Substring(1)) engine.HandleStep(Lower(letter));
            Assert.True(step.IsAnswered);
            Assert.Equal(3, step.Score);
            Assert.All(step.Letters, l => Assert.Equal(State.Correct, l.State));

            step = engine.GoToNextStep();
            word = step.CorrectOption.Word.OriginalText;
            // Putting the last letter first and the rest in the order they lie still answers the
            // step. But the running score drops from 3 back to 0 and the slots stay Default.
            engine.HandleStep(Lower(word[word.Length - 1]));
            foreach (var letter in step.MixedLetters.Where(l => l.Text != "").ToList()) engine.HandleStep(letter);
            Assert.True(step.IsAnswered);
            Assert.Equal(0, step.Score);
            Assert.All(step.Letters, l => Assert.Equal(State.Default, l.State));
        }

        [Fact]
        public void SlidePuzzleScoresSevenEitherWay()
        {
            new Phone();
            // Ten steps in Animals. A wrong word costs 7 and a right one adds 7, so the running
            // score goes -7, then 0.
            var engine = new PuzzleGameEngine(Phone.Category("Animals"), new Size(406, 306), new Size(100, 100), 10);
            var step = engine.InitGame();
            engine.HandleStep(step.Options.First(o => o != step.CorrectOption));
            Assert.Equal(-7, step.Score);

            step = engine.GoToNextStep();
            engine.HandleStep(step.CorrectOption);
            Assert.Equal(0, step.Score);

            // the right word is on each of the four buttons a quarter of the time, not on the last one a third of it
            var onLastButton = 0;
            // 200 games of 10 steps make 2000 steps. A quarter of them is 500 on the last button
            // and a third would be about 667; the range 420 to 580 tells the two apart.
            for (int game = 0; game < 200; game++)
            {
                engine = new PuzzleGameEngine(Phone.Category("Animals"), new Size(406, 306), new Size(100, 100), 10);
                step = engine.InitGame();
                for (int i = 0; i < 10; i++, step = engine.GoToNextStep())
                    onLastButton += step.Options[3] == step.CorrectOption ? 1 : 0;
            }
            Assert.InRange(onLastButton, 420, 580);
        }

        [Fact]
        public void BuildWordHelpSendsWrongLettersBackAndPutsTheNextRightOneForAScore()
        {
            new Phone();
            var engine = new BuildWordGameEngine(Phone.Category("Food"), 20);
            var step = engine.InitGame();
            var word = step.CorrectOption.Word.OriginalText;
            // The first letter placed is any one other than the word's first letter, so slot 0
            // starts out wrong.
            engine.HandleStep(step.MixedLetters.First(l => l.Text != word[0].ToString()));

            // Help empties the wrongly filled slot and puts the right first letter there, for a
            // point.
            engine.Help(step);
            Assert.Equal(word[0].ToString(), step.Letters[0].Text);
            Assert.Equal("", step.Letters[1].Text);
            Assert.Equal(-1, step.Score);

            // One Help per remaining letter finishes the word. Each Help costs 1 and the completed
            // word still earns 3, so a 5-letter word ends at -5 + 3 = -2.
            for (int i = 1; i < word.Length; i++) engine.Help(step);
            Assert.True(step.IsAnswered);
            Assert.Equal(word.Length * -1 + 3, step.Score);
        }

        [Fact]
        public void PuzzleSwapsOnlyANeighbourOfTheEmptyPartAndIsWholeInOrder()
        {
            new Phone();
            // A 4 by 3 grid of 100 by 100 parts over a 400 by 300 picture; InitItems fills Items.
            var puzzle = new Puzzle("cat", new System.Drawing.Size(4, 3), new Size(400, 300), new Size(100, 100));
            puzzle.InitItems();
            // Afterwards position 10 holds part 11, which is the empty part, and position 11 holds
            // part 10.
            OneMoveFromWhole(puzzle);
            Assert.False(puzzle.IsCompleted());

            // Part 0 is not next to the empty part at position 10, so nothing moves. Part 6 sits
            // above it in a 4-wide grid (6 + 4 = 10), so the two swap, and the empty part, which
            // has no picture, moves to 6.
            puzzle.HandleClick(puzzle.Items[0]);
            Assert.Equal(0, puzzle.Items[0].Index);
            puzzle.HandleClick(puzzle.Items[6]);
            Assert.True(puzzle.Items[6].IsEmpty);
            Assert.Null(puzzle.Items[6].ImageSource);
            Assert.NotNull(puzzle.Items[10].ImageSource);

            // Moving part 6 back and then part 10 into position 10 leaves the empty part last and
            // every part in order.
            puzzle.HandleClick(puzzle.Items[10]);
            puzzle.HandleClick(puzzle.Items[11]);
            Assert.True(puzzle.IsCompleted());
        }

        /// <summary>Orders the parts as whole but for the empty part and part 11 swapped.</summary>
        private static void OneMoveFromWhole(Puzzle puzzle)
        {
            // Position by position, finds the part that belongs there and swaps it in, so earlier
            // positions are never disturbed. Because 10 and 11 trade targets, parts 10 and 11 end
            // one swap apart.
            for (int i = 0; i < 12; i++)
            {
                var at = puzzle.Items.IndexOf(puzzle.Items.Single(p => p.Index == (i == 10 ? 11 : i == 11 ? 10 : i)));
                (puzzle.Items[i], puzzle.Items[at]) = (puzzle.Items[at], puzzle.Items[i]);
            }
        }

        private static int CoveredParts(BaseStepViewModel step)
        {
            // Decodes the correct option's picture and samples the centre of each 100 by 100 cell
            // in a 4 by 3 grid, counting a gray centre as covered; part 5, for example, is read at
            // (150, 150).
            var source = (StreamImageSource)step.CorrectOption.OptionImageSource;
            using (var picture = SKBitmap.Decode(source.Stream(CancellationToken.None).Result))
                return Enumerable.Range(0, 12).Count(i => picture.GetPixel(i % 4 * 100 + 50, i / 4 * 100 + 50) == SKColors.Gray);
        }

        private static int[] Statistics()
        {
            // A new view model reads the saved settings, so these are the values the engines
            // stored, not a step's own values.
            var user = new UserSettingsViewModel();
            return new[] { user.Score, user.AnswersCount, user.CorrectAnswers, user.IncorrectAnswers };
        }

        /// <summary>
        /// Reads the page's private _gameEngine field by reflection, and throws if the page type
        /// has no such field.
        /// </summary>
        private static object Engine(Page game)
            => game.GetType().GetField("_gameEngine", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(game);
    }
}
