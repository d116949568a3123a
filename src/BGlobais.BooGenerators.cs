/*
 * Coroutines of BGlobais: spawning a train, clearing the signal selection, refreshing statistics,
 * auto-saving, saving a solution, undoing a duplicate that overdrew materials, and scoring a
 * level. Each generator only stores its arguments and hands a new enumerator to every
 * GetEnumerator call. The enumerator's MoveNext switches on _state: the default branch is the
 * first step, state 1 means finished, and Yield(n, wait) resumes in case n on the next call.
 * Enumerators keep only scratch fields; what they read and change lives on the owning BGlobais and
 * its scripts, such as file_scri, dados_scri and cam_scri.
 */
using System;
using Boo.Lang.Runtime;

public partial class BGlobais : UnityEngine.MonoBehaviour
{
    internal sealed partial class TrainGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds the wagon count and owner so that each enumeration starts a fresh train run with
        /// the same arguments.
        /// </summary>
        public TrainGenerator(int quantos, BGlobais self_)
        {
            // The constructor only stores its two arguments and spawns nothing; no train appears
            // until an enumerator handed out by GetEnumerator is stepped, so building a
            // TrainGenerator has no effect on the scene by itself.
            this.quantos = quantos;
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // The enumerator gets its own quantos and owner, so changing the generator's fields
            // later does not affect an enumerator that was already handed out.
            return new TrainEnumerator(this.quantos, this.globais);
        }

        [Serializable]
        internal sealed class TrainEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// trem is scratch space for the prefab reference inside state 2. It belongs to this
            /// enumerator, so two train runs going on at once do not share it.
            /// </summary>
            internal UnityEngine.GameObject trem;

            /// <summary>
            /// Read only in state 2, after the 1.2 s wait. The value fixed at construction drives
            /// both the on-screen message and the wagon count given to the car.
            /// </summary>
            internal int quantos;

            /// <summary>
            /// Every effect of the run is written through this reference rather than kept on the
            /// enumerator: the message, the spawned car, the camera links and the side toggle.
            /// </summary>
            internal BGlobais globais;

            /// <summary>
            /// quantos is the wagon count; it also picks the on-screen message, and values of 1 or
            /// less share the message for 1.
            /// </summary>
            public TrainEnumerator(int quantos, BGlobais self_)
            {
                this.quantos = quantos;
                this.globais = self_;
            }

            /// <summary>
            /// Trace with quantos 3 and ligado 1: the first call yields 1.2 s. The second sets
            /// mensagem 303, spawns a car with vagoes 3 and yields 3 s. The third returns false.
            /// With ligado 0, the second call sets mensagem 303 and returns false.
            /// </summary>
            public override bool MoveNext()
            {
                // Boo generator state machine: state 0 (default) is the first call, 1 is finished,
                // and every other number resumes after a yield.
                switch (this._state)
                {
                    case 1:
                        // A finished enumerator stays finished; further calls return false here
                        // without touching any field.
                        return false;
                    case 2:
                        // Liga_trilhos runs before the ligado check, so the rails are connected
                        // and the message is set even when no train gets spawned.
                        this.globais.Liga_trilhos();
                        // Counts above 5 match none of these branches, so mensagem keeps whatever
                        // value it already held.
                        if (this.quantos <= 1)
                        {
                            this.globais.mensagem = 301;
                        }

                        // These are independent ifs, not else-ifs, but their conditions do not
                        // overlap, so at most one of the five assignments runs for any quantos.
                        if (this.quantos == 2)
                        {
                            this.globais.mensagem = 302;
                        }

                        if (this.quantos == 3)
                        {
                            this.globais.mensagem = 303;
                        }

                        if (this.quantos == 4)
                        {
                            this.globais.mensagem = 304;
                        }

                        if (this.quantos == 5)
                        {
                            this.globais.mensagem = 305;
                        }

                        // ligado == 0 stops the run before any car is created; the enumerator then
                        // reports finished without passing through state 1.
                        if (this.globais.ligado == 0)
                        {
                            return false;
                        }

                        this.trem = null;
                        // trem is cleared and then reassigned, so the prefab instantiated is
                        // always train1, whatever this field held before.
                        this.trem = this.globais.train1;
                        // The car is created at y = -1000, far below the scene; BCar2's path mode
                        // is expected to move it onto the track.
                        this.globais.carro_criado = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.trem, new UnityEngine.Vector3(0, -1000, 0), UnityEngine.Quaternion.identity);
                        // carro_scri is the BCar2 found on the new instance, and the lines below
                        // write through it. The train1 prefab therefore needs a BCar2 component,
                        // or carro_scri is null and the next write throws.
                        this.globais.carro_scri = (BCar2) this.globais.carro_criado.GetComponent(typeof(BCar2));
                        // lado_cria_carro flips 0 -> 1 -> 0 on each spawn, so successive trains
                        // set lado_anda to 1, then 2, then 1 again.
                        if (this.globais.lado_cria_carro == 0)
                        {
                            this.globais.carro_scri.lado_anda = 1;
                            // This branch only runs when lado_cria_carro is 0, so the increment
                            // always leaves it at exactly 1.
                            this.globais.lado_cria_carro = this.globais.lado_cria_carro + 1;
                        }
                        else
                        {
                            this.globais.carro_scri.lado_anda = 2;
                            // Any nonzero value, not just 1, lands in this branch and is reset to
                            // 0, so the toggle returns to its two-value cycle after an unexpected
                            // value.
                            this.globais.lado_cria_carro = 0;
                        }

                        // These writes go to the new instance only; the train1 prefab keeps its
                        // own ligado, modo_path and vagoes values for the next spawn.
                        this.globais.carro_scri.ligado = 1;
                        this.globais.carro_scri.modo_path = 1;
                        // vagoes is set to quantos without any clamp, so a count of 0 or less goes
                        // through to the car unchanged.
                        this.globais.carro_scri.vagoes = this.quantos;

                        // The first train becomes carro_atual on the camera; every later one goes
                        // to carro_outro, overwriting any earlier second car.
                        if (this.globais.cam_scri.carro_atual == null)
                        {
                            // cam_scri must already be set on globais, because the run writes
                            // through it without looking it up; only the first car of a session
                            // fills carro_atual.
                            this.globais.cam_scri.carro_atual = this.globais.carro_criado;
                        }
                        else
                        {
                            this.globais.cam_scri.carro_outro = this.globais.carro_criado;
                        }

                        // The 3 s wait keeps the generator alive for that long after the spawn;
                        // resuming in state 3 only marks it finished.
                        return this.Yield(3, new UnityEngine.WaitForSeconds(3));
                    case 3:
                        // YieldDefault(1) moves the enumerator to state 1, so any later MoveNext
                        // takes the finished branch.
                        this.YieldDefault(1);
                        return false;
                    default:
                        // First step: wait 1.2 s before connecting rails and spawning, so every
                        // train starts 1.2 s after the coroutine starts.
                        return this.Yield(2, new UnityEngine.WaitForSeconds(1.2f));
                }
            }
        }
    }

    /// <summary>
    /// Coroutine that clears selecao_sinal and refreshes statistics one second after starting.
    /// </summary>
    [Serializable]
    internal sealed class SignalResetGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        /// <summary>
        /// The owner reference is the generator's only state; each enumerator it hands out gets the
        /// same BGlobais.
        /// </summary>
        internal BGlobais globais;

        public SignalResetGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // Each call builds an enumerator starting in state 0, so the same generator can be
            // enumerated again to schedule another delayed reset.
            return new SignalResetEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class SignalResetEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal BGlobais globais;

            public SignalResetEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Trace: the first call yields a one-second wait and records state 2. The second
                // clears selecao_sinal, refreshes statistics and returns false. Any later call
                // returns false from state 1.
                switch (this._state)
                {
                    case 1:
                        return false;
                    // The signal selection is cleared before Atualiza_estatisticas, so the
                    // statistics see the value with no signal selected.
                    case 2:
                        this.globais.selecao_sinal = 0;
                        this.globais.Atualiza_estatisticas();
                        // State 1 is recorded before returning false, so an extra MoveNext does
                        // not clear the selection or refresh statistics a second time.
                        this.YieldDefault(1);
                        return false;
                    default:
                        // Nothing changes on this first step. A signal selected during the
                        // following second is cleared as well when the wait ends.
                        return this.Yield(2, new UnityEngine.WaitForSeconds(1));
                }
            }
        }
    }

    /// <summary>
    /// Coroutine that refreshes statistics 0.2 s after it starts, giving other updates in those
    /// frames time to finish first.
    /// </summary>
    [Serializable]
    internal sealed class StatsGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public StatsGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new StatsEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class StatsEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal BGlobais globais;

            public StatsEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Two steps: the first yields 0.2 s and the second refreshes statistics and ends.
                // Unlike the signal reset, no field is changed before the refresh.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        this.globais.Atualiza_estatisticas();
                        this.YieldDefault(1);
                        return false;
                    default:
                        // Starting several of these in quick succession refreshes statistics once
                        // per enumerator, each 0.2 s after its own start.
                        return this.Yield(2, new UnityEngine.WaitForSeconds(0.2f));
                }
            }
        }
    }

    /// <summary>
    /// Auto-save coroutine: saves the map in mode 1 and the profile, then switches the menu to path
    /// mode.
    /// </summary>
    [Serializable]
    internal sealed class AutoSaveGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public AutoSaveGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new AutoSaveEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class AutoSaveEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal BGlobais globais;

            public AutoSaveEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Trace with menu_atual 1: the first call clears sem_cursor and ligado and yields
                // 0.2 s. The second starts the map save, saves the profile, sets modo_menu 1,
                // calls ativa_path and ends. With menu_atual 3, the first call sets it to 1 and
                // ends at once.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        // Save_map(1) runs as a coroutine on file_scri, so the map write may still
                        // be going on after this enumerator ends.
                        if (this.globais.salvador != null)
                        {
                            UnityEngine.Debug.Log("Auto save");
                            // The check is on salvador, but the save goes through file_scri, so
                            // file_scri must be set whenever salvador is.
                            this.globais.file_scri.StartCoroutine_Auto(this.globais.file_scri.Save_map(1));
                        }
                        else
                        {
                            // A missing salvador only logs this error; the profile save and the
                            // menu switch below still run in the same step.
                            UnityEngine.Debug.LogError("SALVADOR NAO ENCONTRADO - auto save / globais");
                        }

                        // The profile save is checked against dados_obj but calls dados_scri, and
                        // it runs whether or not the map save ran.
                        if (this.globais.dados_obj != null)
                        {
                            this.globais.dados_scri.Save_perfil(0);
                        }

                        // modo_menu and ativa_path always run, even when no saver object was
                        // found.
                        this.globais.menu_scri.modo_menu = 1;
                        // ativa_path is called after modo_menu is set to 1, so it runs with the
                        // new menu mode already in place.
                        this.globais.menu_scri.ativa_path();
                        // State 1 is recorded before returning false, so the save step runs at
                        // most once per enumerator.
                        this.YieldDefault(1);
                        return false;
                    default:
                        // Guard: the first run outside menu 1 only switches to menu 1 and ends
                        // without saving; a later start then does the save.
                        if (this.globais.menu_atual != 1)
                        {
                            this.globais.menu_atual = 1;
                            // This return leaves _state at 0. Another MoveNext on the same
                            // enumerator now passes the guard, because menu_atual is 1, and goes
                            // on to the save.
                            return false;
                        }

                        // The cursor and ligado are cleared before the 0.2 s wait, so nothing is
                        // running while the save is in progress.
                        this.globais.sem_cursor = 0;
                        // Nothing in this coroutine sets ligado back to 1, so it stays 0 after the
                        // save finishes.
                        this.globais.ligado = 0;
                        return this.Yield(2, new UnityEngine.WaitForSeconds(0.2f));
                }
            }
        }
    }

    /// <summary>
    /// Coroutine that saves the current solution (Save_map mode 2) 0.5 s after stopping the
    /// simulation.
    /// </summary>
    [Serializable]
    internal sealed class SolutionSaveGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public SolutionSaveGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new SolutionSaveEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class SolutionSaveEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal BGlobais globais;

            public SolutionSaveEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Trace: the first call sets ligado to 0 and yields 0.5 s. The second starts
                // Save_map(2) if salvador exists, sets menu_atual to -1 in that case, and ends
                // either way.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        if (this.globais.salvador != null)
                        {
                            // Unlike the auto save, a missing salvador logs nothing here, and
                            // neither sem_cursor nor modo_menu is touched in any case.
                            this.globais.file_scri.StartCoroutine_Auto(this.globais.file_scri.Save_map(2));
                            // menu_atual = -1 only happens when a save was started; with no saver
                            // the menu state stays unchanged.
                            this.globais.menu_atual = -1;
                            UnityEngine.Debug.Log("** Auto salva solucao ");
                        }

                        // Reached with or without a saver, so the enumerator always ends after its
                        // second step.
                        this.YieldDefault(1);
                        return false;
                    default:
                        // ligado is cleared before the wait, so the solution is saved with the
                        // simulation already stopped.
                        this.globais.ligado = 0;
                        return this.Yield(2, new UnityEngine.WaitForSeconds(0.5f));
                }
            }
        }
    }

    /// <summary>
    /// Checks 1.1 s after a duplicate whether any material stock went negative, and if so undoes
    /// the duplicate.
    /// </summary>
    [Serializable]
    internal sealed class DuplicateCheckGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public DuplicateCheckGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new DuplicateCheckEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class DuplicateCheckEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Set to 1 if any of the eight free-material amounts is below zero; an amount of
            /// exactly 0 counts as still enough.
            /// </summary>
            internal int falta_material;

            internal BGlobais globais;

            public DuplicateCheckEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Trace: the first call yields 1.1 s. The second reads the eight stocks; if all
                // are at 0 or above, it ends. Otherwise it undoes, clears the selection count and
                // yields 0.1 s, and the third call sets mensagem 62.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        UnityEngine.Debug.Log("VERIFICANDO DUPLICACAO.....");
                        // Example: wood at -2 and steel at 5 set falta_material to 1 through the
                        // wood check; the steel check leaves it at 1. All eight checks are read
                        // every time, with no early exit.
                        this.falta_material = 0;
                        // Written as !(x >= 0) rather than x < 0, so a NaN amount, if the field is
                        // floating point, also counts as missing material.
                        if (!(this.globais.metros_madeira_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_aco_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_ferro_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_deck_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_cabo_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_pistao_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_concreto_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        if (!(this.globais.metros_suspension_livre >= 0))
                        {
                            this.falta_material = 1;
                        }

                        // When every material is still at 0 or above, the coroutine ends without
                        // undoing anything or showing a message.
                        if (this.falta_material != 1)
                        {
                            this.YieldDefault(1);
                            return false;
                        }

                        UnityEngine.Debug.Log("DUPLICA SEM MATERIAL = UNDO");
                        // Faz_undo reverses the last action; the selection count is reset because
                        // the duplicated objects are removed.
                        this.globais.cursor_scri.Faz_undo();
                        this.globais.objetos_selecionados = 0;
                        // Message 62 is set 0.1 s after the undo, so it appears after the state
                        // the undo produced.
                        return this.Yield(3, new UnityEngine.WaitForSeconds(0.1f));
                    case 3:
                        // mensagem is the only field set in this step; the undo and the selection
                        // reset already happened 0.1 s earlier.
                        this.globais.mensagem = 62;
                        this.YieldDefault(1);
                        return false;
                    default:
                        // The stocks are read only after this wait, so what counts is their value
                        // at the check, not their value when the coroutine started.
                        return this.Yield(2, new UnityEngine.WaitForSeconds(1.1f));
                }
            }
        }
    }

    /// <summary>
    /// Scoring coroutine: bridge price, then statistics, then points, each one end-of-frame apart
    /// so every step reads the values the step before it wrote.
    /// </summary>
    [Serializable]
    internal sealed class ScoreGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForEndOfFrame>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public ScoreGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForEndOfFrame> GetEnumerator()
        {
            return new ScoreEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class ScoreEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForEndOfFrame>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Level number within the map's group of 20, for the current GanhaPontos call; it is
            /// reset to 1 before the range checks each time.
            /// </summary>
            internal int numero_fase;

            internal BGlobais globais;

            public ScoreEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Four calls, each one end-of-frame apart: wait, price, statistics, points. The
                // fourth call runs GanhaPontos and returns false.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        // Calc_preco_ponte must run before GanhaPontos, which reads preco_calc and
                        // custo_ponte.
                        this.globais.Calc_preco_ponte();
                        return this.Yield(3, new UnityEngine.WaitForEndOfFrame());
                    case 3:
                        // Statistics are refreshed one frame after the price and one frame before
                        // the points, so the points step runs after both.
                        this.globais.Atualiza_estatisticas();
                        return this.Yield(4, new UnityEngine.WaitForEndOfFrame());
                    case 4:
                        this.GanhaPontos();
                        return false;
                    default:
                        return this.Yield(2, new UnityEngine.WaitForEndOfFrame());
                }
            }

            /// <summary>
            /// Level points = leftover budget in thousands (at least 1) + 1000 x level number
            /// inside its group of 20 maps.
            /// </summary>
            private void GanhaPontos()
            {
                // Example: preco_calc 250000 and custo_ponte 180000 give 70; on map 23 (level 3)
                // this comes to 70 + 3000 = 3070.
                this.globais.pontos_fase = (this.globais.preco_calc - this.globais.custo_ponte) / 1000;
                // The thousands part is rounded to the nearest whole number before the minimum of
                // 1 is applied.
                this.globais.pontos_fase = UnityEngine.Mathf.RoundToInt(this.globais.pontos_fase);
                // The log shows the rounded thousands before the minimum of 1 and the level bonus
                // are applied, so it can show zero or a negative number.
                UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Budget: ", this.globais.preco_calc), "   Custo: "), this.globais.custo_ponte), " Pontos "), this.globais.pontos_fase));
                // Going over budget, or an exact match, still gives 1 point, so the level bonus is
                // never reduced.
                if (!(this.globais.pontos_fase > 0))
                {
                    // Example: preco_calc 150000 and custo_ponte 180000 give -30, which is raised
                    // to 1. On map 5 the level points then come to 1 + 5000 = 5001.
                    this.globais.pontos_fase = 1;
                }

                // Maps 20, 40, 60 and 80 and up fall through every range below and keep level
                // number 1.
                this.numero_fase = 1;
                // Example: maps 7, 27, 47 and 67 all give level number 7. The < 20 check also
                // passes 0 and negative map numbers through unchanged.
                if (this.globais.mapa_atual < 20)
                {
                    this.numero_fase = this.globais.mapa_atual;
                }

                if (this.globais.mapa_atual > 20 && this.globais.mapa_atual < 40)
                {
                    this.numero_fase = this.globais.mapa_atual - 20;
                }

                if (this.globais.mapa_atual > 40 && this.globais.mapa_atual < 60)
                {
                    this.numero_fase = this.globais.mapa_atual - 40;
                }

                if (this.globais.mapa_atual > 60 && this.globais.mapa_atual < 80)
                {
                    this.numero_fase = this.globais.mapa_atual - 60;
                }

                // Example: level 4 with 70 leftover gives 4070, while level 3 would need more than
                // 1,000,000 leftover to score higher than that, so the level bonus usually decides
                // the order.
                this.globais.pontos_fase = this.globais.pontos_fase + 1000 * this.numero_fase;
                // Maps above 90 are custom: points are computed and logged, but nothing is stored
                // and the total stays the same.
                if (this.globais.mapa_atual > 90)
                {
                    // Example: map 95 with 70 leftover gets level number 1, so pontos_fase is left
                    // at 1070. No slot is written and pontos_total is not read back.
                    UnityEngine.Debug.Log("*** GANHA PONTOS *** custom map nao ganha pontos");
                    return;
                }

                // Only maps 1-12, 21-32, 41-52 and 61-72 have storage slots; any other map number
                // stores nothing but still recomputes the total.
                if (this.globais.mapa_atual == 1)
                {
                    // Each map number has its own pontos_mapN field on dados_scri. A map's earlier
                    // score is overwritten, not compared, so a worse run replaces a better one.
                    this.globais.dados_scri.pontos_map1 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 2)
                {
                    this.globais.dados_scri.pontos_map2 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 3)
                {
                    this.globais.dados_scri.pontos_map3 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 4)
                {
                    this.globais.dados_scri.pontos_map4 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 5)
                {
                    this.globais.dados_scri.pontos_map5 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 6)
                {
                    this.globais.dados_scri.pontos_map6 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 7)
                {
                    this.globais.dados_scri.pontos_map7 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 8)
                {
                    this.globais.dados_scri.pontos_map8 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 9)
                {
                    this.globais.dados_scri.pontos_map9 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 10)
                {
                    this.globais.dados_scri.pontos_map10 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 11)
                {
                    this.globais.dados_scri.pontos_map11 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 12)
                {
                    this.globais.dados_scri.pontos_map12 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 21)
                {
                    // This block mirrors maps 1-12 with an offset of 20. Maps 13-19 and 33-39 get
                    // level numbers above but reach no slot here.
                    this.globais.dados_scri.pontos_map21 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 22)
                {
                    this.globais.dados_scri.pontos_map22 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 23)
                {
                    this.globais.dados_scri.pontos_map23 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 24)
                {
                    this.globais.dados_scri.pontos_map24 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 25)
                {
                    this.globais.dados_scri.pontos_map25 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 26)
                {
                    this.globais.dados_scri.pontos_map26 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 27)
                {
                    this.globais.dados_scri.pontos_map27 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 28)
                {
                    this.globais.dados_scri.pontos_map28 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 29)
                {
                    this.globais.dados_scri.pontos_map29 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 30)
                {
                    this.globais.dados_scri.pontos_map30 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 31)
                {
                    this.globais.dados_scri.pontos_map31 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 32)
                {
                    this.globais.dados_scri.pontos_map32 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 41)
                {
                    this.globais.dados_scri.pontos_map41 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 42)
                {
                    this.globais.dados_scri.pontos_map42 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 43)
                {
                    this.globais.dados_scri.pontos_map43 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 44)
                {
                    this.globais.dados_scri.pontos_map44 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 45)
                {
                    this.globais.dados_scri.pontos_map45 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 46)
                {
                    this.globais.dados_scri.pontos_map46 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 47)
                {
                    this.globais.dados_scri.pontos_map47 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 48)
                {
                    this.globais.dados_scri.pontos_map48 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 49)
                {
                    this.globais.dados_scri.pontos_map49 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 50)
                {
                    this.globais.dados_scri.pontos_map50 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 51)
                {
                    this.globais.dados_scri.pontos_map51 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 52)
                {
                    this.globais.dados_scri.pontos_map52 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 61)
                {
                    this.globais.dados_scri.pontos_map61 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 62)
                {
                    this.globais.dados_scri.pontos_map62 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 63)
                {
                    this.globais.dados_scri.pontos_map63 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 64)
                {
                    this.globais.dados_scri.pontos_map64 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 65)
                {
                    this.globais.dados_scri.pontos_map65 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 66)
                {
                    this.globais.dados_scri.pontos_map66 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 67)
                {
                    this.globais.dados_scri.pontos_map67 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 68)
                {
                    this.globais.dados_scri.pontos_map68 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 69)
                {
                    this.globais.dados_scri.pontos_map69 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 70)
                {
                    this.globais.dados_scri.pontos_map70 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 71)
                {
                    this.globais.dados_scri.pontos_map71 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 72)
                {
                    this.globais.dados_scri.pontos_map72 = this.globais.pontos_fase;
                }

                // The total is rebuilt from all the stored per-map values, so rerunning a map
                // replaces its score instead of adding to it.
                this.globais.dados_scri.Calcula_pontos_total();
                // pontos_total is read back after Calcula_pontos_total, so it already includes the
                // per-map value just stored.
                this.globais.pontos_total = this.globais.dados_scri.pontos_total;
                UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("*** CALC / GANHA PONTOS ** PONTOS NA FASE: ", this.globais.pontos_fase), " PONTOS TOTAL(DADOS): "), this.globais.pontos_total));
                // State 1 is set here, at the end of the path that stores points.
                this.YieldDefault(1);
            }
        }
    }

    /// <summary>
    /// Recalculation coroutine: refreshes statistics first, then after one end-of-frame recomputes
    /// and stores level points.
    /// </summary>
    [Serializable]
    internal sealed class RecalcScoreGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForEndOfFrame>, System.Collections.IEnumerable
    {
        internal BGlobais globais;

        public RecalcScoreGenerator(BGlobais self_)
        {
            this.globais = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForEndOfFrame> GetEnumerator()
        {
            return new RecalcScoreEnumerator(this.globais);
        }

        [Serializable]
        internal sealed class RecalcScoreEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForEndOfFrame>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Level number within the map's group of 20, set fresh on each RecalculaPontos call.
            /// </summary>
            internal int numero_fase;

            internal BGlobais globais;

            public RecalcScoreEnumerator(BGlobais self_)
            {
                this.globais = self_;
            }

            public override bool MoveNext()
            {
                // Two calls: the first refreshes statistics and yields end of frame; the second
                // recomputes and stores points, then ends. No price is recalculated here, so
                // budget and custo_ponte are used as they stand.
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        this.RecalculaPontos();
                        // RecalculaPontos does not change the state itself; state 1 is recorded
                        // here after it returns.
                        this.YieldDefault(1);
                        return false;
                    default:
                        // The refresh runs before any wait, so statistics are current as soon as
                        // the first MoveNext returns.
                        this.globais.Atualiza_estatisticas();
                        return this.Yield(2, new UnityEngine.WaitForEndOfFrame());
                }
            }

            /// <summary>
            /// Same formula as GanhaPontos, but based on budget instead of preco_calc, and without
            /// the custom-map (&gt;90) early return.
            /// </summary>
            private void RecalculaPontos()
            {
                // Example: budget 100000 and custo_ponte 40000 on map 5 give 60 + 5000 = 5060
                // points.
                this.globais.pontos_fase = (this.globais.budget - this.globais.custo_ponte) / 1000;
                this.globais.pontos_fase = UnityEngine.Mathf.RoundToInt(this.globais.pontos_fase);
                // Example: budget 100000 and custo_ponte 100000 give 0, which is raised to 1. On
                // map 25 that becomes 1 + 5000 = 5001.
                if (!(this.globais.pontos_fase > 0))
                {
                    this.globais.pontos_fase = 1;
                }

                // Maps 20, 40, 60 and 80 and up get level number 1 here as well.
                this.numero_fase = 1;
                // The ranges are the same as in GanhaPontos: map 33 gives 13, and map 80 gives 1.
                if (this.globais.mapa_atual < 20)
                {
                    this.numero_fase = this.globais.mapa_atual;
                }

                if (this.globais.mapa_atual > 20 && this.globais.mapa_atual < 40)
                {
                    this.numero_fase = this.globais.mapa_atual - 20;
                }

                if (this.globais.mapa_atual > 40 && this.globais.mapa_atual < 60)
                {
                    this.numero_fase = this.globais.mapa_atual - 40;
                }

                if (this.globais.mapa_atual > 60 && this.globais.mapa_atual < 80)
                {
                    this.numero_fase = this.globais.mapa_atual - 60;
                }

                // Example: map 95 with 60 leftover gets pontos_fase 1060. No slot matches, but the
                // total is still recomputed below.
                this.globais.pontos_fase = this.globais.pontos_fase + 1000 * this.numero_fase;
                if (this.globais.mapa_atual == 1)
                {
                    // Slots are written the same way as in GanhaPontos, overwriting any earlier
                    // score stored for the map.
                    this.globais.dados_scri.pontos_map1 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 2)
                {
                    this.globais.dados_scri.pontos_map2 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 3)
                {
                    this.globais.dados_scri.pontos_map3 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 4)
                {
                    this.globais.dados_scri.pontos_map4 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 5)
                {
                    this.globais.dados_scri.pontos_map5 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 6)
                {
                    this.globais.dados_scri.pontos_map6 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 7)
                {
                    this.globais.dados_scri.pontos_map7 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 8)
                {
                    this.globais.dados_scri.pontos_map8 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 9)
                {
                    this.globais.dados_scri.pontos_map9 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 10)
                {
                    this.globais.dados_scri.pontos_map10 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 11)
                {
                    this.globais.dados_scri.pontos_map11 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 12)
                {
                    this.globais.dados_scri.pontos_map12 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 21)
                {
                    this.globais.dados_scri.pontos_map21 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 22)
                {
                    this.globais.dados_scri.pontos_map22 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 23)
                {
                    this.globais.dados_scri.pontos_map23 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 24)
                {
                    this.globais.dados_scri.pontos_map24 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 25)
                {
                    this.globais.dados_scri.pontos_map25 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 26)
                {
                    this.globais.dados_scri.pontos_map26 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 27)
                {
                    this.globais.dados_scri.pontos_map27 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 28)
                {
                    this.globais.dados_scri.pontos_map28 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 29)
                {
                    this.globais.dados_scri.pontos_map29 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 30)
                {
                    this.globais.dados_scri.pontos_map30 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 31)
                {
                    this.globais.dados_scri.pontos_map31 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 32)
                {
                    this.globais.dados_scri.pontos_map32 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 41)
                {
                    this.globais.dados_scri.pontos_map41 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 42)
                {
                    this.globais.dados_scri.pontos_map42 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 43)
                {
                    this.globais.dados_scri.pontos_map43 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 44)
                {
                    this.globais.dados_scri.pontos_map44 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 45)
                {
                    this.globais.dados_scri.pontos_map45 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 46)
                {
                    this.globais.dados_scri.pontos_map46 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 47)
                {
                    this.globais.dados_scri.pontos_map47 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 48)
                {
                    this.globais.dados_scri.pontos_map48 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 49)
                {
                    this.globais.dados_scri.pontos_map49 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 50)
                {
                    this.globais.dados_scri.pontos_map50 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 51)
                {
                    this.globais.dados_scri.pontos_map51 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 52)
                {
                    this.globais.dados_scri.pontos_map52 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 61)
                {
                    this.globais.dados_scri.pontos_map61 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 62)
                {
                    this.globais.dados_scri.pontos_map62 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 63)
                {
                    this.globais.dados_scri.pontos_map63 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 64)
                {
                    this.globais.dados_scri.pontos_map64 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 65)
                {
                    this.globais.dados_scri.pontos_map65 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 66)
                {
                    this.globais.dados_scri.pontos_map66 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 67)
                {
                    this.globais.dados_scri.pontos_map67 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 68)
                {
                    this.globais.dados_scri.pontos_map68 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 69)
                {
                    this.globais.dados_scri.pontos_map69 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 70)
                {
                    this.globais.dados_scri.pontos_map70 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 71)
                {
                    this.globais.dados_scri.pontos_map71 = this.globais.pontos_fase;
                }

                if (this.globais.mapa_atual == 72)
                {
                    this.globais.dados_scri.pontos_map72 = this.globais.pontos_fase;
                }

                // The total comes from dados_scri after the slot write; custom maps still reach
                // this point and trigger a recompute.
                this.globais.dados_scri.Calcula_pontos_total();
                this.globais.pontos_total = this.globais.dados_scri.pontos_total;
                // This log shows the final pontos_fase with the level bonus included, unlike the
                // first log in GanhaPontos, which shows only the rounded leftover.
                UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("*** RE-CALC PONTOS ** PONTOS NA FASE: ", this.globais.pontos_fase), " PONTOS TOTAL(DADOS): "), this.globais.pontos_total));
            }
        }
    }
}
